/*
 * Fills and totals rows on the damage and by-product grids, loads sold items into the
 * finished-goods grid, and prints. Picking a batch in the damage batch panel copies its dates into
 * the current damage row and then runs the product lookup. The lookup filters a product table by
 * barcode or product code, fills the row from the first match and moves the cursor on. Each row
 * amount is rate times quantity and is followed by a summary recalculation; a damage amount also
 * runs the finished-goods cost calculation. Loading sales writes result rows into the
 * finished-goods grid by position, then calls the load handler.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.General;
using WpfSecondDisplay;
using DevExpress.XtraReports.UI;

namespace JalroNia.Production
{
    public partial class frmProduction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Clears the batch number, copies the formatted manufacture and expiry dates of the
        /// selected batch into the current damage row, runs the product lookup and then hides the
        /// batch panel. Any exception is swallowed before the panel is hidden, so a missing current
        /// row in either grid leaves the panel open.
        /// </summary>
        private void DMGProductBatchDetailsToGrid()
        {
            try
            {
                this.dgvDamage.CurrentRow.Cells["BatchNumber"].Value = "";
                this.dgvDamage.CurrentRow.Cells["MfgDate"].Value = this.dgvDMGPrdBatches.CurrentRow.Cells["MfgDate1"].FormattedValue.ToString();
                this.dgvDamage.CurrentRow.Cells["ExpDate"].Value = this.dgvDMGPrdBatches.CurrentRow.Cells["ExpDate1"].FormattedValue.ToString();
                this.LoadDMGProductDetailsByAutoBarcode(false);
                this.dgvDamage.Focus();
                this.pnlDMGPrdBatch.Visible = false;
            }
            catch (Exception ex)
            {
            }
        }
        private void LoadDMGProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            DataView d = new DataView();
            // Both codes are read as formatted text from the current damage row, so an empty cell
            // gives an empty string rather than null.
            string ProductGroupCode = this.dgvDamage.CurrentRow.Cells["ProductGroupCode"].FormattedValue.ToString();
            string ProductCode = this.dgvDamage.CurrentRow.Cells["ProductCode"].FormattedValue.ToString();
            // When the product code cell is empty the group code is used for both lookups, so a
            // group code of A1 is matched against BarCode and against ProductCode.
            if (ProductCode == "")
                ProductCode = ProductGroupCode;
            d = new Products().GetProductsForManufacture(true, true, ProductCode, ProductGroupCode).DefaultView;
            // The summary row stays hidden while cells are filled. It is restored whether or not a
            // product is found.
            bool ShowSummaryRow = this.dgvDamage.ShowAutoSummary;
            this.dgvDamage.ShowAutoSummary = false;
            DataTable dt = new DataTable();
            // The code is joined into the filter as text, so a value holding a single quote makes
            // the expression invalid; this assignment sits outside the try and the exception
            // reaches the caller.
            d.RowFilter = "(BarCode='" + ProductGroupCode + "')";
            dt = d.ToTable();
            try
            {
                if (dt.Rows.Count == 0)
                {
                    d.RowFilter = "";
                    // The product code is compared as text. If the filter throws, the exception is
                    // swallowed, dt stays empty, and the barcode filter below is applied again.
                    d.RowFilter = "ProductCode='" + ProductCode + "'";
                    dt = d.ToTable();
                }
            }
            catch (Exception ex)
            {
            }
            if (dt.Rows.Count == 0)
            {
                d.RowFilter = "";
                d.RowFilter = "(BarCode='" + ProductGroupCode + "')";
                dt = d.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                d.RowFilter = "";
                d.RowFilter = "(BarCode='" + ProductGroupCode + "')";
                dt = d.ToTable();
            }
            // Only the first matching row is used when several products share the barcode or code.
            if (dt.Rows.Count >= 1)
            {
                this.dgvDamage.CurrentRow.Cells["ProductID"].Value = dt.Rows[0]["ProductID"].ToString();
                this.dgvDamage.CurrentRow.Cells["ProductCode"].Value = dt.Rows[0]["ProductCode"].ToString();
                this.dgvDamage.CurrentRow.Cells["ProductDescription"].Value = dt.Rows[0]["ProductShortName"].ToString();
                this.dgvDamage.CurrentRow.Cells["Unit"].Value = dt.Rows[0]["Unit"].ToString();
                this.dgvDamage.CurrentRow.Cells["Rate"].Value = dt.Rows[0]["Rate"].ToString();
                this.dgvDamage.CurrentRow.Cells["BarCode"].Value = dt.Rows[0]["BarCode"].ToString();
                this.dgvDamage.CurrentRow.Cells["AvgCost"].Value = dt.Rows[0]["AvgCost"].ToString();
                this.dgvDamage.CurrentRow.Cells["ConvFactor"].Value = dt.Rows[0]["ConvFactor"].ToString();
                this.dgvDamage.CurrentRow.Cells["ProductCodeHSN"].Value = dt.Rows[0]["ProductCodeHSN"].ToString();
                this.dgvDamage.CurrentRow.Cells["ProductDescription2"].Value = dt.Rows[0]["ProductDescription"].ToString();
                // Every filled row gets the same sort order of 10, and the header shows a
                // one-based number, so row index 0 is labelled 1.
                this.dgvDamage.CurrentRow.Cells["SortOrder"].Value = "10";
                this.dgvDamage.CurrentRow.HeaderCell.Value = (this.dgvDamage.CurrentRow.Index + 1).ToString();
                // If no visible column is found after Rate, the cursor moves to the first writable
                // column of the following row instead.
                int nextColIndex = this.dgvDamage.GetNextVisibleColumn("Qty", this.dgvDamage.Columns["Rate"].Index);
                if (nextColIndex != -1)
                {
                    this.dgvDamage.CurrentCell = this.dgvDamage[nextColIndex, this.dgvDamage.CurrentCell.RowIndex];
                }
                else
                {
                    this.dgvDamage.CurrentCell = this.dgvDamage[this.dgvDamage.FirstVisibleWritableColumnIndex, this.dgvDamage.CurrentCell.RowIndex + 1];
                }
                // Save is switched on only when the user holds the add right for this form;
                // otherwise its state is left unchanged.
                if (ZenbeVia.UserRights.HasAddRight(this.FormCode))
                    btnSave.Enabled = true;
                this.dgvDamage.ShowAutoSummary = ShowSummaryRow;
            }
            else if (dt.Rows.Count == 0)
            {
                // With no match the product code is blanked and the cursor returns to that cell so
                // the user can type another code.
                this.dgvDamage.CurrentRow.Cells["ProductCode"].Value = "";
                this.dgvDamage.CurrentCell = this.dgvDamage["ProductCode", this.dgvDamage.CurrentCell.RowIndex];
                this.dgvDamage.ShowAutoSummary = ShowSummaryRow;
            }
        }

        /// <summary>
        /// Amount3 is Rate3 times Qty3, both parsed with Val; a rate of 12.5 and a quantity of 4
        /// give 50, written in the application's numeric format.
        /// </summary>
        private void CalculateBYProductRowAmount()
        {
            try
            {
                // A null or empty quantity leaves the amount untouched and skips the summary
                // update.
                if (this.dgvByProducts.CurrentRow.Cells["Qty3"].Value == null || this.dgvByProducts.CurrentRow.Cells["Qty3"].Value == "")
                {
                    return;
                }
                double dPqRateVal = ZenbeVia.General.Val(this.dgvByProducts.CurrentRow.Cells["Rate3"].FormattedValue.ToString());
                double dQtyVal = ZenbeVia.General.Val(this.dgvByProducts.CurrentRow.Cells["Qty3"].FormattedValue.ToString());
                double dAmt = dPqRateVal * dQtyVal;
                this.dgvByProducts.CurrentRow.Cells["Amount3"].Value = dAmt.ToString(ZenbeVia.General.GetNumericFormat());

                // The summary is shown only long enough to recalculate and is hidden again; the
                // damage grid below leaves it shown.
                this.dgvByProducts.ShowAutoSummary = true;
                this.dgvByProducts.CalculateAutoSummary();
                this.dgvByProducts.ShowAutoSummary = false;

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same rate times quantity rule as the by-product grid, applied to the damage grid's Rate,
        /// Qty and Amount columns.
        /// </summary>
        private void CalculateDamageRowAmount()
        {
            try
            {

                if (this.dgvDamage.CurrentRow.Cells["Qty"].Value == null || this.dgvDamage.CurrentRow.Cells["Qty"].Value == "")
                {
                    return;
                }
                double dPqRateVal = ZenbeVia.General.Val(this.dgvDamage.CurrentRow.Cells["Rate"].FormattedValue.ToString());
                double dQtyVal = ZenbeVia.General.Val(this.dgvDamage.CurrentRow.Cells["Qty"].FormattedValue.ToString());
                double dAmt = dPqRateVal * dQtyVal;
                this.dgvDamage.CurrentRow.Cells["Amount"].Value = dAmt.ToString(ZenbeVia.General.GetNumericFormat());
                this.dgvDamage.ShowAutoSummary = true;
                this.dgvDamage.CalculateAutoSummary();
                this.dgvDamage.ShowAutoSummary = true;

                // Runs only when the amount and summary steps above did not throw.
                CalculateFinishedGoodsCOst();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Recalculates after any validated cell in the by-product grid, not only after quantity or
        /// rate edits.
        /// </summary>
        private void dgvByProducts_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            CalculateBYProductRowAmount();
        }

        private void btnDate_Click(object sender, EventArgs e)
        {
            // Uses today's date in the current culture's short date format.
            txtPackDate.Text = DateTime.Today.Date.ToShortDateString();
        }

        private void dgvFGood_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the BatchButton column opens the batch dialog; the grid is passed by reference
            // with the clicked row index and the dialog is modal.
            if (dgvFGood.Columns[e.ColumnIndex].Name == "BatchButton")
            {
                try
                {
                    int nIndex = dgvFGood.CurrentRow.Index;
                    frmBatchEntry fPrdBatch = new frmBatchEntry(ref dgvFGood, e.RowIndex);
                    fPrdBatch.ShowDialog();
                }
                catch (Exception ex)
                {

                }
            }
        }

        private void upDownBtn_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing happens only for a positive transaction ID; otherwise the click does
            // nothing.
            if (InvTransMasterID > 0)
            {
                try
                {
                    // Opens a preview of the WManufacturing report for that transaction, with an
                    // empty printer name.
                    JalroNia.General.frmInvoicePrintDevExpress fPrint = new JalroNia.General.frmInvoicePrintDevExpress("FG", "WManufacturing.repx");
                    fPrint.ShowPreview = true;
                    fPrint.PrinterName = "";
                    fPrint.InvTransactionMasterID = InvTransMasterID;
                    fPrint.ShowReport("");
                }
                catch (Exception ex)
                {

                }
            }
        }

        /// <summary>
        /// Builds the voucher print object for the given ID, then records a user action naming the
        /// voucher prefix and number. The action is logged only if building the print object does
        /// not throw.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID)
        {
            try
            {
                JalroNia.Accounts.Transactions.PrintTrans fPrint = new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, "JV", "", true, false, DateTime.Today.ToShortDateString(), true, 1, false, "", false, false, false, 0, false, false, "");
                ZenbeVia.General.SaveUserActions("Saved JV Voucher Number: " + this.txtVrPrefix.Text + this.txtVrNumber.Text, "E", "PRODUCTION", this.txtVrPrefix.Text + this.txtVrNumber.Text);
            }
            catch (Exception ex)
            {
            }
        }

        private void upDownBtn_Scroll_1(object sender, ScrollEventArgs e)
        {

        }

        /// <summary>
        /// Re-shows each grid's summary row on tab change, since the row calculations and product
        /// lookup switch it off.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvRawMat.ShowSummaryRowIfHide();
            dgvByProducts.ShowSummaryRowIfHide();
            dgvDamage.ShowSummaryRowIfHide();
        }

        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {

        }

        private void dgvDMGPrdBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvBYProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvRmPrdBatch_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Clears the finished-goods grid and loads items sold on the chosen date for the selected
        /// warehouse. A missing warehouse selection throws when parsed and is swallowed silently.
        /// </summary>
        private void btnLoadSales_Click(object sender, EventArgs e)
        {
            try
            {
                dgvFGood.ClearGridView();
                InventoryTransactionMaster mObj = new InventoryTransactionMaster();
                DataSet ds = new DataSet();
                ds = mObj.SelectAllSoldItemsForPRoduction(dtpSalesTransDate.Value.Date, int.Parse(this.cbWarehouse.SelectedValue.ToString()));
                // The message appears only when no table comes back; an empty first table still
                // reaches the load handler.
                if (ds.Tables.Count > 0)
                {
                    // Rows are written into existing grid rows by position, so the loop needs the
                    // grid to hold at least as many rows as the result; an out-of-range row ends
                    // the load in the catch without a message.
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        this.dgvFGood.Rows[i].Cells["ProductGroupCode1"].Value = ds.Tables[0].Rows[i]["ProductGroupCode"].ToString();
                        this.dgvFGood.Rows[i].Cells["ProductCode1"].Value = ds.Tables[0].Rows[i]["ProductCode"].ToString();
                        this.dgvFGood.Rows[i].Cells["ProductDescription1"].Value = ds.Tables[0].Rows[i]["ProductName"].ToString();
                        this.dgvFGood.Rows[i].Cells["BarCode1"].Value = ds.Tables[0].Rows[i]["BarCode"].ToString();
                        this.dgvFGood.Rows[i].Cells["ProductID1"].Value = ds.Tables[0].Rows[i]["ProductID"].ToString();
                        // The quantity is parsed as a number and shown with two decimals, so 3
                        // becomes 3.00.
                        this.dgvFGood.Rows[i].Cells["Qty1"].Value = Convert.ToDouble(ds.Tables[0].Rows[i]["Qty"].ToString()).ToString("0.00");
                        this.dgvFGood.Rows[i].Cells["Unit1"].Value = ds.Tables[0].Rows[i]["Unit"].ToString();
                        this.dgvFGood.Rows[i].Cells["Rate1"].Value = ds.Tables[0].Rows[i]["Rate"].ToString();
                        this.dgvFGood.Rows[i].Cells["Amount1"].Value = ds.Tables[0].Rows[i]["Amount"].ToString();
                        // The pack rate is ConvFactor times Rate; the leading 0 lets an empty
                        // value parse as zero, so ConvFactor 12 and Rate 2.5 give 012 times 02.5,
                        // which is 30.
                        this.dgvFGood.Rows[i].Cells["PkRate1"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(Convert.ToDouble("0" + ds.Tables[0].Rows[i]["ConvFactor"].ToString()) * Convert.ToDouble("0" + ds.Tables[0].Rows[i]["Rate"].ToString())));
                        this.dgvFGood.Rows[i].Cells["ProductDescription2"].Value = ds.Tables[0].Rows[i]["ProductName"].ToString();
                        this.dgvFGood.Rows[i].Cells["ConvFactor1"].Value = ds.Tables[0].Rows[i]["ConvFactor"].ToString();
                        this.dgvFGood.Rows[i].Cells["ProductCodeHSN"].Value = ds.Tables[0].Rows[i]["ProductCodeHSN"].ToString();
                        this.dgvFGood.Rows[i].Cells["AvgCost1"].Value = ds.Tables[0].Rows[i]["AvgCost"].ToString();
                        this.dgvFGood.Rows[i].Cells["MRP1"].Value = ds.Tables[0].Rows[i]["MRP"].ToString();
                        this.dgvFGood.Rows[i].Cells["GroupName"].Value = "B";
                        this.dgvFGood.Rows[i].Cells["Filler"].Value = "X";
                        
                    }
                    // Runs the load handler with null sender and arguments once all rows are
                    // filled.
                    this.btnLoad_Click(null, null);
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("No materials found.");
                }
            }
            catch (Exception ex)
            {

            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container only on an explicit dispose, then lets the
            // base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
