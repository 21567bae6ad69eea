/*
 * Loads a saved inventory transaction's line items into dgvInventory and handles the form's grid
 * editing, delete, layout and side-panel events. loadInvTransactionDetails reads rows for
 * InvTransMasterID through InventoryTransactionMaster, fills one grid row per data row, then
 * recomputes the grid's auto summary; CalculateTotal shows the "Amount" summary in lblGrandTotal.
 * Deletion runs inside a DB transaction: btnDelete_Click checks the date, asks for confirmation,
 * begins the transaction, and commits or rolls back depending on DeleteInvTransaction. Quantity,
 * SalesPrice, PurchasePrice and Amount accept only numeric keys, through a KeyPress handler
 * attached to the grid's editing TextBox.
 */
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Design;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using Newtonsoft.Json;
using System.Linq;
using System.Security.Cryptography;
using System.ComponentModel;
using JalroNia.Inventory.Masters;
using JalroNia.General;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

    public partial class frmStockTransaction : ZenbeVia.Windows.Forms.Form {
        /// <summary>
        /// When IsPDtTrans is true, each row's amount is also recomputed after loading. An
        /// exception stops the fill where it happened and is swallowed, so later rows stay blank
        /// and the final summary recalculation is skipped.
        /// </summary>
        private void loadInvTransactionDetails(bool IsPDtTrans = false) {
            string DecimalFormat2 = General.GetNumericFormat();
            try {
                DataSet ds = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster inv = new IxdeNex.Transaction.InventoryTransactionMaster();

                inv.InvTransactionMasterID = InvTransMasterID;
                ds = inv.LoadInvTransactionDetailsInvTransactionMasterID();

                // Auto summary is off while the cells are written and is switched back on only
                // after the loop, followed by a single CalculateAutoSummary call.
                dgvInventory.ShowAutoSummary = false;
                // All blank rows are added at once, and the loop then writes indexes 0 to n-1.
                // These match the new rows only when the grid starts empty.
                dgvInventory.Rows.Add(ds.Tables[0].Rows.Count);
                for (int r = 0; r < ds.Tables[0].Rows.Count; r++) {

                    // The row header shows a 1-based line number.
                    dgvInventory.Rows[r].HeaderCell.Value = (r + 1).ToString();
                    dgvInventory.Rows[r].Cells["Productdesc"].Value = ds.Tables[0].Rows[r]["Productdesc"].ToString();
                    dgvInventory.Rows[r].Cells["BatchNumber"].Value = ds.Tables[0].Rows[r]["BatchNumber"].ToString();
                    dgvInventory.Rows[r].Cells["ExpiryDate"].Value = ds.Tables[0].Rows[r]["ExpiryDate"].ToString();
                    dgvInventory.Rows[r].Cells["ProductBarCode"].Value = ds.Tables[0].Rows[r]["Barcode"].ToString();
                    dgvInventory.Rows[r].Cells["ProductSerials"].Value = ds.Tables[0].Rows[r]["Serials"].ToString();
                    dgvInventory.Rows[r].Cells["WarehouseLocation"].Value = ds.Tables[0].Rows[r]["WarehouseLocation"].ToString();
                    // Quantity is rounded to 4 decimals before display; for example, 2.123456
                    // becomes 2.1235.
                    dgvInventory.Rows[r].Cells["Quantity"].Value = General.Round(General.Val(ds.Tables[0].Rows[r]["QtyNormal"].ToString()), 4).ToString();
                    // ProductID goes into the cell's Tag rather than its Value, so it is kept with
                    // the row without being shown as cell text.
                    dgvInventory.Rows[r].Cells["ProductID"].Tag = ds.Tables[0].Rows[r]["ProductID"].ToString();
                    dgvInventory.Rows[r].Cells["SalesPrice"].Value = ds.Tables[0].Rows[r]["SP"].ToString();
                    dgvInventory.Rows[r].Cells["PurchasePrice"].Value = ds.Tables[0].Rows[r]["PP"].ToString();
                    dgvInventory.Rows[r].Cells["Cost"].Value = ds.Tables[0].Rows[r]["Cost"].ToString();
                    dgvInventory.Rows[r].Cells["DeliveryNoteID"].Value = ds.Tables[0].Rows[r]["DeliveryNote"].ToString();
                    dgvInventory.Rows[r].Cells["MRPRate"].Value = ds.Tables[0].Rows[r]["MRP"].ToString();

                    // This second assignment replaces the raw expiry text set earlier with the
                    // formatted date. A null or unparsable date keeps its raw text.
                    dgvInventory.Rows[r].Cells["ExpiryDate"].Value = FormatDateCell(ds.Tables[0].Rows[r]["ExpiryDate"]);
                    dgvInventory.Rows[r].Cells["WarehouseLocation"].Value = ds.Tables[0].Rows[r]["WarehouseLocation"].ToString();
                    dgvInventory.Rows[r].Cells["MFGDate"].Value = FormatDateCell(ds.Tables[0].Rows[r]["MFGDate"]);
                    dgvInventory.Rows[r].Cells["GodownId"].Value = ds.Tables[0].Rows[r]["GodownID"].ToString();
                    // Amount is parsed with General.Val and then formatted with
                    // General.GetFormattedValue, not copied as raw text like the price columns.
                    dgvInventory.Rows[r].Cells["Amount"].Value = General.GetFormattedValue(General.Val(ds.Tables[0].Rows[r]["Amount"].ToString()));
                    // This runs after Amount has been set, so any amount CalculateRowAmount writes
                    // replaces the loaded value.
                    if (IsPDtTrans) CalculateRowAmount(r);
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Parses with the current culture. A DBNull value gives "" from ToString, which fails to
        /// parse and comes back as "". A non-null value that is not a date comes back unchanged.
        /// </summary>
        private object FormatDateCell(object raw) {
            DateTime dt;
            if (DateTime.TryParse(raw.ToString(), out dt)) return General.GetFormattedValue(dt);
            return raw.ToString();
        }
        private void ShowProductSerialForm() {
            // Convert.ToInt32 on a double rounds to the nearest integer, with halves going to
            // even: a quantity of 3.7 gives 4 serials and 2.5 gives 2.
            int SerialCount = Convert.ToInt32(General.Val(dgvInventory.CurrentRow.Cells["Quantity"].FormattedValue.ToString()));
            // The grid is passed by ref, together with the current row's serial text, expiry text,
            // serial count, voucher type and master ID.
            JalroNia.Inventory.Masters.frmProductSerials frmProductSerials = new JalroNia.Inventory.Masters.frmProductSerials(ref dgvInventory, dgvInventory.CurrentRow.Cells["ProductSerials"].FormattedValue.ToString(), dgvInventory.CurrentRow.Cells["ExpiryDate"].FormattedValue.ToString(), SerialCount, VOUCHERTYPE, InvTransMasterID);
        }
        /// <summary>
        /// Enter opens the serial form only when the current cell is in the ProductSerials column;
        /// in other columns the key is left to normal grid handling.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ProductSerials") {
                    ShowProductSerialForm();
                }
            }
        }
        /// <summary>
        /// GrandTotal equals the Amount summary. It is rounded to MainSettings.decimalPoints and
        /// then always shown with two decimals, so 1234.567 with 3 decimal points displays as
        /// "1234.57". If Math.Round throws on an out-of-range digit count, the label keeps its old
        /// text.
        /// </summary>
        private void CalculateTotal() {
          
            double Total = General.Val(dgvInventory.GetSummaryValue("Amount"));
            double GrandTotal = Total;
            try {
                lblGrandTotal.Text = Math.Round(GrandTotal, MainSettings.decimalPoints).ToString("####0.00");
            }
            catch (Exception) {
            }
           
        }
        private void btnClose_Click(object sender, EventArgs e) {
            // The form is disposed only on Yes, but the close action is logged whichever answer
            // was given.
            if (General.ShowCloseFormMessage() == System.Windows.Forms.DialogResult.Yes) this.Dispose();
            General.SaveUserActions("Close Form" + VOUCHERTYPE, "FormClosed", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }
        
        private void dgvInventory_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
            // Double-clicking a column header toggles that whole column between editable and
            // read-only.
            dgvInventory.Columns[e.ColumnIndex].ReadOnly = !dgvInventory.Columns[e.ColumnIndex].ReadOnly;
        }
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
            try {
                // The cast throws for editing controls that are not TextBoxes, such as combo
                // boxes. The catch lets those columns edit without the numeric filter.
                System.Windows.Forms.TextBox txtData = (System.Windows.Forms.TextBox)e.Control;
                txtData.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception) {

            }
        }
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e) {
            try {
                // Only these four columns are restricted; General.IsNumeric receives the key event
                // for them, and keys in other columns pass through untouched.
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Quantity" ||
                   dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "SalesPrice" ||
                   dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "PurchasePrice" ||
                   dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Amount"
                    ) {
                    General.IsNumeric(sender, e);
                }
            }
            catch (Exception) { }
        }
        private void txtData_KeyPress(object sender, KeyPressEventArgs e) {
            if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Quantity" ||
                       dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "SalesPrice" ||
                       dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "PurchasePrice" ||
                       dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Amount"
                        ) {
                General.IsNumeric(sender, e);
            }
        }
        private void btnDelete_Click(object sender, EventArgs e) {
            // A result of 0 from the date check stops the delete before the confirmation prompt.
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0) return;
            if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes) {
                // If the transaction cannot start, nothing is deleted and the form stays as it is.
                if (!DB.BeginTrans("")) {
                    ZenbeVia.General.ShowMessageBox("Databse in use,unable to start transaction", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }

                // The user action is logged before CommitTrans, and the form is cleared only after
                // a successful commit. On failure everything is rolled back and the loaded voucher
                // stays on screen.
                if (DeleteInvTransaction()) {
                    General.SaveUserActions("Delete" + VOUCHERTYPE + txtVrPrefix.Text + txtVrNumber.Text, "ModifiedRecord", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                    DB.CommitTrans();
                    ClearControls(true);
                }
                else {
                    DB.RollbackTrans();
                }
            }
        }
        /// <summary>
        /// An exception is reported as false, the same as a failed Delete, so the caller rolls back
        /// in both cases.
        /// </summary>
        private bool DeleteInvTransaction() {
            try {
                IxdeNex.Transaction.InventoryTransactionMaster iTm = new IxdeNex.Transaction.InventoryTransactionMaster();
                iTm.InvTransactionMasterID = InvTransMasterID;
                if (iTm.Delete()) return true;
                return false;
            }
            catch (Exception) {

                return false;
            }
            
        }
        private void btnSettings_Click(object sender, EventArgs e) {
            pnlSettings.Visible = !pnlSettings.Visible;
            // The panel's Top is set to 50 on every toggle.
            pnlSettings.Top = 50;
        }

        private void btnClosePnlSettings_Click(object sender, EventArgs e) {
            pnlSettings.Visible = false;
        }
        private void frmStockTransaction_Resize(object sender, EventArgs e) {
            if (chkResizeGrid.Checked) {
                // The chained assignment gives all three controls the same width, the form width
                // minus 10; for example, a 1000 px form gives 990 px.
                pnlMasters.Width = pnlBottom.Width = dgvInventory.Width = this.Width - 10;
            }
            // The bottom panel sits 40 px above the form's bottom edge, and the grid fills the gap
            // with an 80 px margin. For example, a form height of 700 and a panel height of 100
            // put the panel at 560; with pnlMasters.Bottom at 150, the grid becomes 330 px tall.
            pnlBottom.Top = this.Height - pnlBottom.Height - 40;
            dgvInventory.Height = pnlBottom.Top - pnlMasters.Bottom - 80;
        }

        private void txtRemarks_KeyDown(object sender, KeyEventArgs e) {
            // Handled stops further processing of Enter by the remarks box after focus has moved
            // to the grid.
            if (e.KeyCode == Keys.Return) {
                dgvInventory.Focus();
                e.Handled = true;
            }
        }
        private void txtRemarks_TextChanged(object sender, EventArgs e) {

        }
        private void txtRemarks_KeyUp(object sender, KeyEventArgs e) {

        }

        private void btnStockList_Click(object sender, EventArgs e) {
            try {
                // The panel is toggled, and data is fetched only when it becomes visible.
                pnlWarehouseStock.Visible = !pnlWarehouseStock.Visible;
                if (pnlWarehouseStock.Visible) {
                    DataSet Ds = new DataSet();
                    long ProductID = 0;
                    // A missing or non-numeric ProductID Value throws, and the catch hides the
                    // panel again.
                    ProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString());
                    // Percentage holds the product description, which is shown as the panel's
                    // heading.
                    string Percentage = dgvInventory.CurrentRow.Cells["Productdesc"].Value.ToString();
                    Ds = new IxdeNex.Masters.Products().GetAllProductStockWarehouseWise(ProductID);
                    // With no table or no rows, the panel opens showing whatever it held before.
                    if (Ds.Tables.Count > 0)
                    if (Ds.Tables[0].Rows.Count > 0) {
                        lblWarehouseStockProductName.Text = Percentage;
                        dgvWarehouseStock.DataSource = Ds.Tables[0];
                        // If the result has no WarehouseLocationID column, this throws and the
                        // panel is hidden by the catch.
                        dgvWarehouseStock.Columns["WarehouseLocationID"].Visible = false;
                    }
                }
            }
            catch (Exception) {
                this.pnlWarehouseStock.Visible = false;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e) {
            PrintVoucher(InvTransMasterID);
        }

        private void frmStockTransaction_Load(object sender, EventArgs e) {
            // Only the "STL" voucher type reads the sales-price setting; other types hide its
            // checkbox.
            if (VOUCHERTYPE == "STL") {
                ReadUseSalesPriceForStockTransfer();
            }
            else {
                chkUserSalesPriceForStockTransfer.Visible = false;
            }
        }

        private void btnBarcode_Click(object sender, EventArgs e) {

        }

        private void updnGridScroll_Scroll(object sender, ScrollEventArgs e) {
            
        }
        private void updnGridScroll_UpClick(object myObject, string ButtonName) {
            // Scrolls up one row, and does nothing when the first row is already at the top.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0) dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName) {
            // Scrolls down one row only while FirstFreeRow is greater than the first displayed row
            // index.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex) dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }
        private void btnMannaulInvNumber_Click(object sender, EventArgs e) {
            // An empty manual invoice number does nothing; otherwise the master is reloaded with
            // LoadInvTransMaster(true, false).
            if (txtMannualInvoiceNumber.Text != "") {
                LoadInvTransMaster(true, false);
            }
        }
        private void frmStockTransaction_KeyUp(object sender, KeyEventArgs e) {
            try {
                switch (e.KeyCode) {
                    case Keys.D:
                    // Ctrl+D opens document properties for the current voucher. A non-numeric
                    // voucher number makes Convert.ToInt64 throw, and the inner catch lets the key
                    // do nothing.
                    if (e.Control) {
                        try {
                            if (txtVrNumber.Text != "") {
                                frmDocumentProperties frmPropty = new frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, "");
                                frmPropty.ShowDialog();
                            }
                        }
                        catch (Exception) { }
                    }

                    break;
                }
            }
            catch (Exception) { }
        }

        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e) {

        }


    }
}
