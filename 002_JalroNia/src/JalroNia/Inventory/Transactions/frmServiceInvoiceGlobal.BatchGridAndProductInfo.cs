/*
 * Moves a chosen batch from the batch picker into the current inventory grid row, and handles keys
 * while that picker is open. It also shows a product's purchase and sales history below the
 * inventory grid. Weighing-scale barcodes are split into an item code plus a quantity or a price.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmServiceInvoiceGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Copies the selected batch row into the current inventory row (batch text into colMRP,
        /// colSrate into colPriceInclusiveOfTax, colNewMRP reset to "0.00"). It then calls
        /// LoadProductDetailsByAutoBarcode(false), returns focus to the inventory grid and hides
        /// the batch panel.
        /// </summary>
        void ProductBatchDetailsToGrid()
        {
            long Amount = 0;
            try
            {
                dgvInventory.CurrentRow.Cells["colNewMRP"].Value = "0.00";
                dgvInventory.CurrentRow.Cells["colMRP"].Value = dgvProductBatches.CurrentRow.Cells["colBatch"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["colPriceInclusiveOfTax"].Value = dgvProductBatches.CurrentRow.Cells["colSrate"].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode(false);
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
            }
            catch (Exception ex)
            {
            }
        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            // Return and Escape are tested separately, so the Return branch runs on its own and
            // does not fall into the Escape/Backspace chain.
            if (e.KeyCode == Keys.Return)
                ProductBatchDetailsToGrid();
            if (e.KeyCode == Keys.Escape)
            {
                this.pnlProductBatches.Visible = false;
                this.txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace removes only the last character and only when more than one remains,
                // so a single-character search text is kept. The caret is then moved to the end of
                // txtData.
                if (txtData.Text.Length > 1)
                {
                    this.txtData.Text = this.txtData.Text.Substring(0, txtData.Text.Length - 1);
                    this.txtData.Focus();
                    this.txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }

        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {

        }
        public void RefreshProductInfo(string ProductID)
        {
            try
            {
                DataSet Ds = new DataSet();
                // A ledger of 0 is sent unless the checkbox asks for the selected party's rows
                // only.
                int LedgerID = 0;
                if (chkShowSelectedPartyDetailsOnly.Checked)
                {
                    LedgerID = Convert.ToInt32("" + cbParty.SelectedValue);
                }

                Ds = ZenbeVia.DB.ExecuteQuery_SP("spGetProductDetailsWrtVch",
                       new object[,]
                    {
                        { "@BranchID", ZenbeVia.General.BRANCHID },
                        { "@ProductID", ProductID },
                        { "@ledgerID", LedgerID },
                        { "@ReturnQty", 0 }
                    });
                // The procedure's first result table fills the purchase grid and the second fills
                // the sales grid.
                dgvPurchaseDetails.DataSource = Ds.Tables[0];
                dgvSalesDetails.DataSource = Ds.Tables[1];
                dgvPurchaseDetails.LoadGridViewDesignSettings();
                dgvSalesDetails.LoadGridViewDesignSettings();
                pnlProductInfo.Width = 1000;
                pnlProductInfo.Height = 205;
                // The inventory grid is made 130 pixels shorter than the gap between pnlMasters
                // and pnlAmountSummary. The info panel is then placed directly under it.
                dgvInventory.Height = (pnlAmountSummary.Top - pnlMasters.Bottom) - 130;
                pnlProductInfo.Visible = true;
                pnlProductInfo.Top = dgvInventory.Bottom;
            }
            catch (Exception ex)
            {

            }
        }
        void GetQtyAndBarcodeWhegingBarcode(ref string barcode, ref double Qty, bool HasCheckDigit = false)
        {
            try
            {
                if (HasCheckDigit)
                {
                    // With a check digit, the first and last characters are dropped before
                    // splitting.
                    barcode = barcode.Substring(1, barcode.Length - 2);
                }
                string qt = "";
                string barc = "";
                // The last five digits are the quantity, read with two digits before the decimal
                // point. For example, "212345012507" with a check digit becomes "1234501250". That
                // gives the quantity text "01.250" for General.Val and the code "12345".
                qt = barcode.Substring((barcode.Length) - 5);
                barc = barcode.Substring(0, (barcode.Length) - 5);
                qt = qt.Substring(0, 2) + "." + qt.Substring(2);
                Qty = ZenbeVia.General.Val(qt);
                barcode = barc;
            }
            catch (Exception ex)
            {

            }
        }
        void GetPriceAndBarcodeWhegingBarcode(ref string barcode, ref double Price, bool HasCheckDigit = false)
        {
            try
            {
                if (HasCheckDigit)
                {
                    // With a check digit, the first and last characters are stripped. The last
                    // five digits are read as a price with three integer digits, so "01999"
                    // becomes "019.99".
                    barcode = barcode.Substring(1, barcode.Length - 2);
                    string price = "";
                    string barc = "";
                    price = barcode.Substring((barcode.Length) - 5);
                    barc = barcode.Substring(0, (barcode.Length) - 5);
                    price = price.Substring(0, 3) + "." + price.Substring(3);
                    Price = ZenbeVia.General.Val(price);
                    barcode = barc;
                }
                else
                {
                    string price = "";
                    string barc = "";
                    // Without a check digit, the last six digits are the price with four integer
                    // digits. For example, "123456001250" gives the price text "0012.50" and the
                    // code "123456".
                    price = barcode.Substring((barcode.Length) - 6);
                    barc = barcode.Substring(0, (barcode.Length) - 6);
                    price = price.Substring(0, 4) + "." + price.Substring(4);
                    Price = ZenbeVia.General.Val(price);
                    barcode = barc;
                }
            }
            catch (Exception ex)
            {

            }
        }
    }
}
