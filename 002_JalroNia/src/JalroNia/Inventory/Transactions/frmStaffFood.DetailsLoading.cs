/*
 * Fills the dgvInventory grid of the staff food form from transaction data sets and keeps that
 * grid and the voucher number in step with the user. Data comes either from the saved detail rows
 * of the transaction in InvTransMasterID or from its pending goods-delivery products. Each loader
 * adds grid rows and fills them cell by cell, then rebuilds the grid summary and calls
 * CalculateTotal. Other handlers delete the current transaction, handle grid shortcut keys, reload
 * party data and combos, and step the voucher number with Up/Down before reloading through
 * LoadInvTransMaster. InvTransMasterID must be set before a load or delete.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using CydaVo.Masters;
using CydaVo.Transactions;
using ValraTo.Masters;
using ZenbeVia;
using ZenleTo;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using DevExpress.XtraReports.UI;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStaffFood : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Each data row fills one grid row. Quantities are converted to double and passed to
        /// General.Round with 4, most money columns go through General.GetFormattedValue, and the
        /// rest are copied as text. When LoadQuotation is true the expiry date tag is not set. Any
        /// exception outside the inner try blocks ends the method silently, keeping the rows filled
        /// so far and skipping the summary and total recalculation.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "", bool LoadQuotation = false)
        {
            string form = ZenbeVia.General.GetNumericFormat();

            try
            {

                DataSet tempDataSet = new DataSet();
                Employees employee = new Employees();
                InventoryTransactionMaster tran = new InventoryTransactionMaster();
                // The ID is set on the object because the load call below takes no argument.
                tran.InvTransactionMasterID = InvTransMasterID;
                tempDataSet = tran.LoadInvTransactionDetailsInvTransactionMasterID();



                // The summary is off while cells are written and is rebuilt once by
                // CalculateAutoSummary after the loop.
                dgvInventory.ShowAutoSummary = false;


                // Rows.Add with a count adds that many blank rows, and the loop writes them by
                // index 0 to n-1. With zero data rows Rows.Add(0) throws, and the outer catch ends
                // the method before the summary is turned back on.
                dgvInventory.Rows.Add(tempDataSet.Tables[0].Rows.Count);

                for (int i = 0; i < tempDataSet.Tables[0].Rows.Count; i++)
                {
                    // Row headers show a 1-based position, so the first row reads "1".
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["ProductCode"].Value = tempDataSet.Tables[0].Rows[i]["PRODUCT_CODE"].ToString();
                    dgvInventory.Rows[i].Cells["ProductName"].Value = tempDataSet.Tables[0].Rows[i]["PRODUCT_NAME"].ToString();
                    dgvInventory.Rows[i].Cells["UOM"].Value = tempDataSet.Tables[0].Rows[i]["UOM"].ToString();
                    dgvInventory.Rows[i].Cells["Co"].Value = tempDataSet.Tables[0].Rows[i]["CONVERSION"].ToString();
                    dgvInventory.Rows[i].Cells["RateUOM"].Value = tempDataSet.Tables[0].Rows[i]["UOM_RATE"].ToString();
                    dgvInventory.Rows[i].Cells["Qty"].Value = General.Round(Convert.ToDouble(tempDataSet.Tables[0].Rows[i]["QUANTITY"].ToString()), 4).ToString();
                    dgvInventory.Rows[i].Cells["BasicQty"].Value = General.Round(Convert.ToDouble(tempDataSet.Tables[0].Rows[i]["BASIC_QUANTITY"].ToString()), 4).ToString();

                    // The expiry date is kept in Tag rather than Value, so it is not shown as cell
                    // text.
                    if (!LoadQuotation) dgvInventory.Rows[i].Cells["ExpiryDate"].Tag = tempDataSet.Tables[0].Rows[i]["EXPIRY_DATE"].ToString();

                    dgvInventory.Rows[i].Cells["FreeQty"].Value = tempDataSet.Tables[0].Rows[i]["FREE_QUANTITY"].ToString();
                    dgvInventory.Rows[i].Cells["Godown"].Value = tempDataSet.Tables[0].Rows[i]["GODOWN_CODE"].ToString();
                    // Godown is written twice, so the cell ends up showing GODOWN_NAME and the
                    // code from the line above is overwritten.
                    dgvInventory.Rows[i].Cells["Godown"].Value = tempDataSet.Tables[0].Rows[i]["GODOWN_NAME"].ToString();
                    dgvInventory.Rows[i].Cells["Mrp"].Value = tempDataSet.Tables[0].Rows[i]["MRP"].ToString();

                    // Amount, GrossAmount, Othercharges, NetAmount, BasicRate, Rate and TaxAmount
                    // are formatted, while Discount, landedCost, FreeQty and Mrp stay raw text.
                    dgvInventory.Rows[i].Cells["Amount"].Value = General.GetFormattedValue(Convert.ToDouble(tempDataSet.Tables[0].Rows[i]["AMOUNT"].ToString()));
                    dgvInventory.Rows[i].Cells["GrossAmount"].Value = General.GetFormattedValue(Convert.ToDouble(tempDataSet.Tables[0].Rows[i]["GROSS_AMOUNT"].ToString()));
                    dgvInventory.Rows[i].Cells["Discount"].Value = tempDataSet.Tables[0].Rows[i]["DISCOUNT_AMT"].ToString();
                    dgvInventory.Rows[i].Cells["Othercharges"].Value = General.GetFormattedValue(Convert.ToDouble(tempDataSet.Tables[0].Rows[i]["OTHER_CHARGE"].ToString()));
                    dgvInventory.Rows[i].Cells["landedCost"].Value = tempDataSet.Tables[0].Rows[i]["LANDED_COST"].ToString();
                    dgvInventory.Rows[i].Cells["NetAmount"].Value = General.GetFormattedValue(Convert.ToDouble(tempDataSet.Tables[0].Rows[i]["NET_AMOUNT"].ToString()));
                    dgvInventory.Rows[i].Cells["BasicRate"].Value = General.GetFormattedValue(Convert.ToDouble(tempDataSet.Tables[0].Rows[i]["BASIC_RATE"].ToString()));

                    dgvInventory.Rows[i].Cells["Narration"].Value = tempDataSet.Tables[0].Rows[i]["NARRATION"].ToString();
                    dgvInventory.Rows[i].Cells["Project"].Value = tempDataSet.Tables[0].Rows[i]["PROJECT_NAME"].ToString();
                    dgvInventory.Rows[i].Cells["Employee"].Value = tempDataSet.Tables[0].Rows[i]["EMPLOYEE_NAME"].ToString();
                    dgvInventory.Rows[i].Cells["Rate"].Value = General.GetFormattedValue(Convert.ToDouble(tempDataSet.Tables[0].Rows[i]["RATE"].ToString()));
                    dgvInventory.Rows[i].Cells["TaxAmount"].Value = General.GetFormattedValue(Convert.ToDouble(tempDataSet.Tables[0].Rows[i]["TAX_AMOUNT"].ToString()));
                    dgvInventory.Rows[i].Cells["Barcode"].Value = tempDataSet.Tables[0].Rows[i]["BARCODE"].ToString();

                    // Percentages are reset to "0" and IsNonTransactional to "N" whatever the
                    // stored row holds.
                    dgvInventory.Rows[i].Cells["DiscountPercent"].Value = "0";
                    dgvInventory.Rows[i].Cells["TaxPercent"].Value = "0";
                    dgvInventory.Rows[i].Cells["IsNonTransactional"].Value = "N";
                    dgvInventory.Rows[i].Cells["BatchNo"].Value = tempDataSet.Tables[0].Rows[i]["BATCH_NO"].ToString();
                    dgvInventory.Rows[i].Cells["Remarks"].Value = tempDataSet.Tables[0].Rows[i]["REMARKS"].ToString();

                    // A separate try lets a data set without these columns leave the three cells
                    // empty and go on with the same row instead of ending the load.
                    try
                    {
                        dgvInventory.Rows[i].Cells["Process"].Value = tempDataSet.Tables[0].Rows[i]["PROCESS_NAME"].ToString();
                        dgvInventory.Rows[i].Cells["Process"].Tag = tempDataSet.Tables[0].Rows[i]["PROCESS_ID"].ToString();
                        dgvInventory.Rows[i].Cells["EmployeeCode"].Value = tempDataSet.Tables[0].Rows[i]["EMPLOYEE_ID"].ToString();

                    }
                    catch (Exception) { }


                    DataSet tmpEmp = new DataSet();
                    // Prefixing "0" lets an empty ID parse as 0 and leaves real IDs unchanged,
                    // e.g. "" gives 0 and "15" gives "015", which is 15. The one Employees object
                    // is reused, so its EmployeeID is reset on every row.
                    employee.EmployeeID = Convert.ToInt64("0" + tempDataSet.Tables[0].Rows[i]["EMPLOYEE_ID"].ToString());
                    try
                    {
                        // If the lookup fails or returns no row, the catch keeps the EMPLOYEE_NAME
                        // and EMPLOYEE_ID values written above. On success the code cell shows
                        // CODE and its Tag keeps the numeric ID.
                        tmpEmp = employee.LoadEmployeeById();
                        dgvInventory.Rows[i].Cells["Employee"].Value = tmpEmp.Tables[0].Rows[0]["NAME"].ToString();
                        dgvInventory.Rows[i].Cells["EmployeeCode"].Value = tmpEmp.Tables[0].Rows[0]["CODE"].ToString();
                        dgvInventory.Rows[i].Cells["EmployeeCode"].Tag = tempDataSet.Tables[0].Rows[i]["EMPLOYEE_ID"].ToString();
                    }
                    catch (Exception) { }

                }

                // This point is only reached when every row has loaded without an uncaught
                // exception.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception ex)
            {


            }


        }


        /// <summary>
        /// Follows the same steps as loadInvTransactionDetails but reads the pending goods-delivery
        /// products of InvTransMasterID, whose columns have other names. There is no employee
        /// lookup and no money formatting. Amount and NetAmount both take PENDING_AMOUNT, and
        /// RateUOM repeats UNIT_NAME. Failures are swallowed the same way.
        /// </summary>
        private void loadPendingGoodsDeliveryProducts(string strDrCr = "")
        {
            string form = ZenbeVia.General.GetNumericFormat();

            try
            {

                DataSet tempDataSet = new DataSet();
                Employees employee = new Employees();
                InventoryTransactionMaster tran = new InventoryTransactionMaster();
                tran.InvTransactionMasterID = InvTransMasterID;
                tempDataSet = tran.LoadPendingGoodsDeliveryProducts(InvTransMasterID);



                dgvInventory.ShowAutoSummary = false;


                dgvInventory.Rows.Add(tempDataSet.Tables[0].Rows.Count);

                for (int i = 0; i < tempDataSet.Tables[0].Rows.Count; i++)
                {
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["ProductCode"].Value = tempDataSet.Tables[0].Rows[i]["ITEM_CODE"].ToString();
                    dgvInventory.Rows[i].Cells["ProductName"].Value = tempDataSet.Tables[0].Rows[i]["ITEM_NAME"].ToString();
                    dgvInventory.Rows[i].Cells["UOM"].Value = tempDataSet.Tables[0].Rows[i]["UNIT_NAME"].ToString();
                    dgvInventory.Rows[i].Cells["Co"].Value = tempDataSet.Tables[0].Rows[i]["CONVERSION"].ToString();
                    dgvInventory.Rows[i].Cells["RateUOM"].Value = tempDataSet.Tables[0].Rows[i]["UNIT_NAME"].ToString();
                    dgvInventory.Rows[i].Cells["BasicQty"].Value = tempDataSet.Tables[0].Rows[i]["BASIC_QTY"].ToString();
                    dgvInventory.Rows[i].Cells["FreeQty"].Value = tempDataSet.Tables[0].Rows[i]["FREE_QTY"].ToString();
                    dgvInventory.Rows[i].Cells["Godown"].Value = tempDataSet.Tables[0].Rows[i]["GODOWN_CODE"].ToString();
                    dgvInventory.Rows[i].Cells["Mrp"].Value = tempDataSet.Tables[0].Rows[i]["MRP"].ToString();

                    dgvInventory.Rows[i].Cells["Amount"].Value = tempDataSet.Tables[0].Rows[i]["PENDING_AMOUNT"].ToString();
                    dgvInventory.Rows[i].Cells["GrossAmount"].Value = tempDataSet.Tables[0].Rows[i]["BASIC_AMOUNT"].ToString();
                    dgvInventory.Rows[i].Cells["landedCost"].Value = tempDataSet.Tables[0].Rows[i]["LANDED_COST"].ToString();
                    dgvInventory.Rows[i].Cells["NetAmount"].Value = tempDataSet.Tables[0].Rows[i]["PENDING_AMOUNT"].ToString();
                    // Qty holds the rounded double itself rather than its text, rounded with 2
                    // here instead of 4.
                    dgvInventory.Rows[i].Cells["Qty"].Value = General.Round(Convert.ToDouble(tempDataSet.Tables[0].Rows[i]["PENDING_QTY"].ToString()), 2);

                    dgvInventory.Rows[i].Cells["Narration"].Value = tempDataSet.Tables[0].Rows[i]["NARRATION"].ToString();
                    dgvInventory.Rows[i].Cells["Rate"].Value = tempDataSet.Tables[0].Rows[i]["RATE"].ToString();
                    dgvInventory.Rows[i].Cells["TaxAmount"].Value = tempDataSet.Tables[0].Rows[i]["TAX_AMOUNT"].ToString();

                    dgvInventory.Rows[i].Cells["DiscountPercent"].Value = "0";
                    dgvInventory.Rows[i].Cells["TaxPercent"].Value = "0";
                    dgvInventory.Rows[i].Cells["IsNonTransactional"].Value = "N";

                    // Only the process name is optional here. A missing PROCESS_NAME column leaves
                    // the cell empty and the row keeps loading.
                    try
                    {
                        dgvInventory.Rows[i].Cells["Process"].Value = tempDataSet.Tables[0].Rows[i]["PROCESS_NAME"].ToString();

                    }
                    catch (Exception) { }



                }

                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception ex)
            {


            }


        }
        /// <summary>
        /// Returns the result of Delete. An exception also returns false, so callers see a failure
        /// and an error the same way.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                InventoryTransactionMaster tran = new InventoryTransactionMaster();
                tran.InvTransactionMasterID = InvTransMasterID;
                if (tran.Delete() == true) return true;
                else return false;

            }
            catch (Exception ex)
            {
                return false;
            }
        }



        /// <summary>
        /// KeyCode ignores modifier keys, so A or D pressed with Shift or Ctrl also triggers the
        /// insert or delete. Enter only opens the serial form when the current column is named
        /// "Serial No".
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Serial No")
                {
                    ShowProductSerialForm();
                }
            }

            if (e.KeyCode == Keys.A)
            {
                // Inserts one blank row at the current index, pushing the current row down.
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }
            if (e.KeyCode == Keys.D)
            {
                // The row is removed only after the user answers Yes to the confirmation.
                if (General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The party data set is reloaded first so the combo refreshes that follow see current
            // parties.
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
        /// Stops the current cell from going below the first free row. For example, with
        /// FirstFreeRow at 3, validating a cell on row 5 moves the current cell to the same column
        /// on row 3.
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
        /// Down moves to the previous voucher and Up to the next, and each reloads that voucher
        /// through LoadInvTransMaster. Return reloads the typed number.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Down:
                    // The number only goes down while it is above 1, so Down never goes below 1.
                    // For example, "5" becomes "4", but "1" stays.
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();

                        try { LoadInvTransMaster(false, true); }
                        catch (Exception) { }
                    }
                    break;
                case System.Windows.Forms.Keys.Up:
                    // Up has no upper limit. A failed load is swallowed, leaving the new number in
                    // the box.
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                    try { LoadInvTransMaster(false, true); }
                    catch (Exception) { }
                    break;
                case System.Windows.Forms.Keys.Return:
                    // Unlike Up and Down, a load error on Return is not caught here and reaches
                    // the caller.
                    LoadInvTransMaster(false, true);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sends a made-up Up key to txtVrNumber_KeyUp, so the button steps the voucher number the
        /// same way the key does.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception ex)
            {

            }
        }
    }
}
