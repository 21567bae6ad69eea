/*
 * Loads the detail lines of a saved inventory transaction into the dgvInventory grid, marks each
 * line as damaged stock and keeps the grid totals and grand total label in step. It also handles
 * the grid's keyboard and header events: Enter on the serial column opens the serial entry form,
 * and key presses in amount and quantity columns are filtered to numeric input. Deleting a voucher
 * runs inside a database transaction that is committed only when the master delete succeeds. The
 * rest handles the buttons for the settings panel, warehouse stock lookup, printing, grid
 * scrolling and form resizing, all of which read InvTransMasterID and the grid's current row.
 */
using System;
using System.Data;
using ZenbeVia;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing.Printing;
using JalroNia.Inventory.Masters;
using DevExpress.XtraReports.UI;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmsSalesToDamage : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the grid from the detail rows of the transaction named by InvTransMasterID. Rows
        /// are written by index from 0 after Rows.Add, so the grid is expected to be empty
        /// beforehand. Otherwise the new blank rows would be added after the old ones.
        /// </summary>
        private void loadInvTransactionDetails(bool IsPDtTrans = false)
        {
            string decFormat = General.GetNumericFormat();
            try
            {
                System.Data.DataSet ds = new DataSet();
                InventoryTransactionMaster ITM = new InventoryTransactionMaster();
                ITM.InvTransactionMasterID = InvTransMasterID;
                ds = ITM.LoadInvTransactionDetailsInvTransactionMasterID();
                // Auto summary stays off while cells are written, so totals are computed once at
                // the end rather than on every cell change.
                dgvInventory.ShowAutoSummary = false;
                dgvInventory.Rows.Add(ds.Tables[0].Rows.Count);
                int i;
                for (i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                {
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["productID"].Value = ds.Tables[0].Rows[i]["ProductID"].ToString();
                    dgvInventory.Rows[i].Cells["PRate"].Value = ds.Tables[0].Rows[i]["PRate"].ToString();
                    dgvInventory.Rows[i].Cells["QtyTo"].Value = ds.Tables[0].Rows[i]["Qty"].ToString();
                    dgvInventory.Rows[i].Cells["DecQty"].Value = ds.Tables[0].Rows[i]["DecQty"].ToString();
                    dgvInventory.Rows[i].Cells["UnitID"].Value = ds.Tables[0].Rows[i]["UnitID"].ToString();
                    dgvInventory.Rows[i].Cells["Rate"].Value = General.Round(Convert.ToDouble(ds.Tables[0].Rows[i]["Rate"].ToString()), 4).ToString();
                    // Warranty data goes into the cell's Tag, not its Value, so it is kept with
                    // the row without being displayed.
                    dgvInventory.Rows[i].Cells["Warranty"].Tag = ds.Tables[0].Rows[i]["Warranty_Tag"].ToString();
                    dgvInventory.Rows[i].Cells["Free"].Value = ds.Tables[0].Rows[i]["Free"].ToString();
                    dgvInventory.Rows[i].Cells["Serial_No"].Value = ds.Tables[0].Rows[i]["SerialNumbers"].ToString();
                    dgvInventory.Rows[i].Cells["FreebiesTypes"].Value = ds.Tables[0].Rows[i]["FreeBiesTypes"].ToString();
                    dgvInventory.Rows[i].Cells["GoodsType"].Value = ds.Tables[0].Rows[i]["GoodsType"].ToString();
                    dgvInventory.Rows[i].Cells["SGSTAmount"].Value = ds.Tables[0].Rows[i]["SGSTAmt"].ToString();
                    dgvInventory.Rows[i].Cells["ProdDiscountAmt"].Value = ds.Tables[0].Rows[i]["ProdDiscountAmt"].ToString();
                    dgvInventory.Rows[i].Cells["CGSTAmount"].Value = ds.Tables[0].Rows[i]["CGSTAmt"].ToString();
                    // These amount columns are read through General.Val and passed through the shared
                    // formatter, so a stored value that is empty or not numeric is taken as zero
                    // instead of ending the whole load.
                    dgvInventory.Rows[i].Cells["WarrantyValue"].Value = General.GetFormattedValue(General.Val(ds.Tables[0].Rows[i]["WarrantyAmt"].ToString()));
                    dgvInventory.Rows[i].Cells["ActualRate"].Value = ds.Tables[0].Rows[i]["AcRate"].ToString();
                    dgvInventory.Rows[i].Cells["TaxableValue"].Value = General.GetFormattedValue(General.Val(ds.Tables[0].Rows[i]["TaxableAmt"].ToString()));

                    dgvInventory.Rows[i].Cells["OperatorID"].Value = ds.Tables[0].Rows[i]["OperatorID"].ToString();
                    dgvInventory.Rows[i].Cells["Commision"].Value = ds.Tables[0].Rows[i]["Commision"].ToString();
                    dgvInventory.Rows[i].Cells["Commision_Amt"].Value = General.GetFormattedValue(General.Val(ds.Tables[0].Rows[i]["Commision_Amt"].ToString()));
                    dgvInventory.Rows[i].Cells["NetValue"].Value = General.GetFormattedValue(General.Val(ds.Tables[0].Rows[i]["Amount"].ToString()));
                    // Every loaded line gets the fixed status "Damaged", whatever was stored for
                    // it.
                    dgvInventory.Rows[i].Cells["StockStatus"].Value = "Damaged";

                    // When IsPDtTrans is set, each row's amounts are recomputed by
                    // CalculateRowAmount instead of being kept as loaded.
                    if (IsPDtTrans)
                        CalculateRowAmount(i);
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
            }
            catch (Exception)
            {
                // If loading fails part way, auto summary is switched back on and recomputed, so
                // the rows already filled still show correct totals.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
            }
        }
        private void ShowProductSerialForm()
        {
            // The serial number is read from the formatted SNo cell through General.Val, so a
            // blank cell becomes 0 instead of throwing.
            int sno = Convert.ToInt32(General.Val(dgvInventory.CurrentRow.Cells["SNo"].FormattedValue.ToString()));
            // The grid is passed by ref together with the current row's serial text, product,
            // voucher type and master id.
            frmProductSerials frmPS = new frmProductSerials(ref dgvInventory, dgvInventory.CurrentRow.Cells["Serial_No"].FormattedValue.ToString(), dgvInventory.CurrentRow.Cells["productID"].FormattedValue.ToString(), sno, VOUCHERTYPE, InvTransMasterID);
        }
        private void dgvInventory_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only Enter on the Serial_No column opens the serial form. Other keys and columns
            // keep their normal grid behaviour.
            if (e.KeyCode == Keys.Return)
            {

                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Serial_No")
                {
                    ShowProductSerialForm();

                }
            }
        }

        /// <summary>
        /// The grand total is the auto-summary value of the NetValue column, read through
        /// General.Val so that a missing summary counts as zero.
        /// </summary>
        private void CalculateTotal()
        {
            double dbTotal1 = 0;
            double dbSum = 0;

            dbTotal1 = General.Val(dgvInventory.GetSummaryValue("NetValue"));


            dbSum = dbTotal1;

            try
            {
                // The value is rounded to MainSettings.decimalPoints and then shown with two
                // decimals. With 1234.5678 and 3 points, this gives 1234.568 and then the text
                // "1234.57". Math.Round uses banker's rounding at midpoints.
                lblGrandTotal.Text = Math.Round(dbSum, MainSettings.decimalPoints).ToString("0.00");

            }

            catch (Exception ex)
            {
            }
        }

        private void btnClose_Click(System.Object sender, System.EventArgs e)
        {
            if (General.ShowCloseFormMessage() == DialogResult.Yes)
                this.Dispose();
            // This action is recorded after the prompt, whether the user answers Yes or No.
            General.SaveUserActions("Closed : " + VOUCHERTYPE, "Close", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        #region "Grid events"

        private void dgvInventory_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking a header flips that column between read-only and editable, one
            // column at a time.
            dgvInventory.Columns[e.ColumnIndex].ReadOnly = !dgvInventory.Columns[e.ColumnIndex].ReadOnly;
        }

        private void dgvInventory_EditingControlShowing(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Only text box editors can be cast here. Any other editor type throws
                // InvalidCastException, which is caught, so that column gets no key filter.
                System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)e.Control;
                tb.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception ex)
            {
            }
        }

        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only the listed amount, rate and quantity columns are limited to numeric keys.
                // Every other column accepts any character.
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "QtyFrom":
                    case "FreePQty":
                    case "FreeSQty":
                    case "SRate":
                    case "NetRate":
                    case "VAT":
                    case "AdditionalTax":
                    case "TaxAmt":
                    case "GrossValue":
                    case "NetValue":
                    case "ProdDiscountAmt":
                    case "Rate":
                    case "Commision_Amt":
                        General.IsNumeric(sender, e);

                        break;

                }
            }

            catch (Exception ex)
            {
            }

        }



        private void txtData_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // Applies the same numeric filter, over the same list of columns, as
            // txtGridview_KeyPress.
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "QtyFrom":
                case "FreePQty":
                case "FreeSQty":
                case "SRate":
                case "NetRate":
                case "VAT":
                case "AdditionalTax":
                case "TaxAmt":
                case "GrossValue":
                case "NetValue":
                case "ProdDiscountAmt":
                case "Rate":
                case "Commision_Amt":
                    General.IsNumeric(sender, e);

                    break;
            }

        }

        #endregion

        /// <summary>
        /// Steps run in a fixed order: check the date, confirm, begin the transaction, delete, then
        /// commit or roll back. The form is cleared only after a commit.
        /// </summary>
        private void btnDelete_Click(System.Object sender, System.EventArgs e)
        {
            //validate data
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
                return;

            if (General.ShowDeleteMessage() == DialogResult.Yes)
            {
                // Nothing has been written yet if the transaction cannot start, so the method only
                // reports the error and returns.
                if (DB.BeginTrans("") == false)
                {
                    General.ShowMessageBox("Error Occured \r\n Details:  Could not start transaction", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return;
                }

                if (DeleteInvTransaction() == true)
                {
                    // The user action is saved before CommitTrans, so it is written inside the
                    // same transaction as the delete.
                    General.SaveUserActions("Error While Deleting: " + VOUCHERTYPE + txtVrPrefix.Text + txtVrNumber.Text, "Delete", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                    DB.CommitTrans();
                    ClearControls(true);
                }
                else
                {
                    DB.RollbackTrans();
                }
            }
        }

        /// <summary>
        /// Any exception from the delete is turned into false, so btnDelete_Click rolls back
        /// instead of leaving the transaction open.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                InventoryTransactionMaster inv = new InventoryTransactionMaster();
                inv.InvTransactionMasterID = InvTransMasterID;
                if (inv.Delete() == true)
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }


        private void btnSettings_Click(System.Object sender, System.EventArgs e)
        {
            pnlSettings.Visible = !pnlSettings.Visible;
            // The panel is pinned 50 pixels from the top each time it is toggled, whatever its
            // previous position was.
            pnlSettings.Top = 50;

        }

        private void btnClosePnlSettings_Click(System.Object sender, System.EventArgs e)
        {
            pnlSettings.Visible = false;

        }
        private void frmStockTransaction_Resize(System.Object sender, System.EventArgs e)
        {
            if (chkResizeGrid.Checked == true)
            {
                // Width tracking is optional and driven by chkResizeGrid. When it is on, the
                // bottom panel, grid and masters panel all span the form width minus 10.
                pnlBottom.Width = dgvInventory.Width = pnlMasters.Width = this.Width - 10;
            }

            pnlBottom.Top = this.Height - pnlBottom.Height - 40;
            // The grid fills the space between the masters panel and the bottom panel, less 80.
            // With a form height of 700, a bottom panel 100 high and a masters bottom at 120, the
            // bottom panel's top is 560 and the grid height is 560 - 120 - 80 = 360.
            dgvInventory.Height = pnlBottom.Top - pnlMasters.Bottom - 80;
        }

        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dgvInventory.Focus();
                // Marking the key handled keeps Enter from reaching the remarks box after focus
                // has moved to the grid.
                e.Handled = true;
            }
        }
        private void txtRemarks_TextChanged(object sender, EventArgs e)
        {

        }
        private void txtRemarks_KeyUp(object sender, KeyEventArgs e)
        {
        }
        private void btnStockList_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Each click toggles the panel, and stock is queried only when it becomes visible.
                pnlWarehouseStock.Visible = !pnlWarehouseStock.Visible;
                if (pnlWarehouseStock.Visible == true)
                {
                    DataSet ds = new DataSet();

                    long nProdID = 0;
                    // If there is no current row or its productID is not numeric, this throws and
                    // the catch hides the panel again.
                    nProdID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["productID"].Value.ToString());
                    string strPRoductName = dgvInventory.CurrentRow.Cells["ProductDescription"].Value.ToString();
                    ds = new Products().GetAllProductStockWarehouseWise(nProdID);
                    // The grid is bound only when the first table has rows. With no stock rows,
                    // the panel opens showing whatever it held before.
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            lblWarehouseStockProductName.Text = strPRoductName;
                            dgvWarehouseStock.DataSource = ds.Tables[0];
                            // ProductID is hidden because the panel heading already names the
                            // product.
                            dgvWarehouseStock.Columns["ProductID"].Visible = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                pnlWarehouseStock.Visible = false;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintVoucher(InvTransMasterID);
        }
        #region "Grid Scroll control"
        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // Scrolling up stops at the first row.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }
        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolling down continues only while the first free row lies below the top displayed
            // row.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }
        #endregion
        private void btnMannaulInvNumber_Click(object sender, EventArgs e)
        {
            // An empty manual invoice number does nothing. Otherwise the master is loaded with the
            // flags true and false.
            if (txtMannualInvoiceNumber.Text != "")
            {
                LoadInvTransMaster(true, false);
            }
        }

        private void frmStockTransaction_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.D:
                        // Ctrl+D opens the document properties dialog for the current voucher, and
                        // only when a voucher number is present.
                        if (e.Control == true)
                        {
                            try
                            {
                                if (txtVrNumber.Text != "")
                                {
                                    // A voucher number that is not a valid Int64 throws in
                                    // Convert.ToInt64, and the inner catch ignores it, so no
                                    // dialog appears.
                                    JalroNia.General.frmDocumentProperties fp = new JalroNia.General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, "");
                                    fp.ShowDialog();
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
