/*
 * Handles keys and cell validation on the sales invoice's inventory grid, and applies or undoes a
 * gift-on-billing offer in that grid. Enter acts on the current column: it opens the serial,
 * barcode, flavour or batch-serial pickers, or converts a gross rate to a unit rate, while A
 * inserts a row and D deletes one after confirmation. GiftOnBilling fetches an offer for the grand
 * total and stores its quantity, price and batch in form fields and GiftModels. It then hands off
 * to one of two scheme methods, which rewrite a matching grid row and set GiftClaimed.
 * RemoveGiftonProductFromGrid reads those same fields, so it can match a gift row only after
 * GiftOnBilling has filled them in this session.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using System.Transactions;

using CydaVo.Masters;
using IxdeNex.Masters;
using CydaVo.Transactions;
using IxdeNex.Transaction;

using ZenbeVia;
using JalroNia.Inventory.Transactions.Class;
using JalroNia.Inventory.Masters;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Keys = System.Windows.Forms.Keys;
using Microsoft.AspNetCore.StaticFiles;
using ClosedXML.Excel;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Each column test is a separate if, and only the colProductCode branch returns early.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "colProductCode")
                {
                    ShowProductSerialForm();
                    return;
                }
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "colbarcode")
                {
                    // The barcode handler is called directly with null sender and args, so it must
                    // not depend on either.
                    btnBarcode_Click(null, null);
                }
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "colFlavour")
                {
                    var pCode = this.dgvInventory.CurrentRow.Cells["colProductCode"].FormattedValue.ToString();
                    // The flavour dialog gets the grid by ref, the row's product ID and its code,
                    // and it opens only when its own flavour grid has rows for this product.
                    var flavourForm = new Masters.frmSelectFlavor(ref this.dgvInventory, Convert.ToInt64(this.dgvInventory.CurrentRow.Cells["colProductID"].FormattedValue), pCode, true);
                    if (flavourForm.dgvPSFlavor.Rows.Count > 0)
                    {
                        // frmObj gives the dialog a reference back to this invoice form.
                        flavourForm.frmObj = this;
                        flavourForm.ShowDialog();
                    }
                }
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "colQty")
                {
                    ChangeGrossToUnitRate();
                }
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ProductBatchID")
                {
                    // Batch serial selection is offered only for rows that carry a barcode.
                    if (this.dgvInventory.CurrentRow.Cells["colbarcode"].FormattedValue.ToString() != "")
                    {
                        Int64 pID = Convert.ToInt64(this.dgvInventory.CurrentRow.Cells["ProductBatchID"].FormattedValue);

                        // Stored procedure parameters are passed as name/value pairs in a
                        // two-column object array.
                        var procparam = new Object[2, 2] { { "BatchID", pID }, { "BranchID", General.BRANCHID } };
                        // The procedure returns the serial count for this batch in the current
                        // branch, and a count of zero skips the dialog.
                        int SerialCount = Convert.ToInt32(DB.ExecuteScalar_SP("pPurchaseProductSerial_GetCountByBatchIDID", procparam));
                        if (SerialCount > 0)
                        {
                            string barcode = this.dgvInventory.CurrentRow.Cells["colbarcode"].FormattedValue.ToString();
                            // The dialog receives the product ID, the txtData box, the grid and
                            // the batch ID, and the row amount is recalculated after it closes.
                            frmFlavourSelection frm = new frmFlavourSelection(this.dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue.ToString(), this.txtData, this.dgvInventory, Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["ProductBatchID"].FormattedValue));
                            frm.ShowDialog();
                            CalculateRowAmount();
                        }
                    }
                }
            }
            
            if (e.KeyCode == Keys.A)
                this.dgvInventory.Rows.Insert(this.dgvInventory.CurrentCell.RowIndex, 1);

            // D deletes the current row only after the user answers Yes to the delete prompt.
            if (e.KeyCode == Keys.D)
                if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                    DeleteRow(this.dgvInventory.CurrentCell.RowIndex);
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Parties are reloaded before the combos are rebound, and the credit account is set
            // only after the rebind.
            dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
            RefreshCombo();
            // The default sales account is selected as the credit account.
            cbCreditAccount.SelectedValue = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount.ToString());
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
        /// Keeps entry contiguous. If a cell is validated below the first free row, focus moves to
        /// the same column on FirstFreeRow, so with FirstFreeRow at 3, a cell validated on row 5
        /// sends the cursor to row 3.
        /// </summary>
        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > this.dgvInventory.FirstFreeRow)
                this.dgvInventory.CurrentCell = this.dgvInventory[e.ColumnIndex, this.dgvInventory.FirstFreeRow];
        }

        void GiftOnBilling()
        {
            try
            {
                // Runs only when the gift setting is on and its mode differs from the default
                // mode.
                if (ZenbeVia.Settings.InventorySettings.GiftOnBilling && ZenbeVia.Settings.InventorySettings.GiftOnBillingAs != ZenbeVia.Settings.InventorySettings.GiftOnBillingAsDefault)
                {
                    chkDuplicationMessage.Checked = false;

                    // Skipped once a gift has been claimed or when an existing invoice is being
                    // edited.
                    if (!GiftClaimed && !isEdit)
                    {
                        DataSet ds = new DataSet();
                        // The grand total label is parsed with General.Val and sent as the
                        // transaction amount the offer is looked up by.
                        var procparam = new Object[2, 2] { { "BranchID", General.BRANCHID }, { "TransactionAmount", General.Val(lblGrandTotal.Text) } };
                        ds = DB.ExecuteQuery_SP("pGiftOnBillings_Select", procparam);
                        // Only the first offer row returned is used.
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            double QTY = General.Val(ds.Tables[0].Rows[0]["Qty"].ToString());
                            GiftProductQty = QTY;
                            double Price = General.Val(ds.Tables[0].Rows[0]["Price"].ToString());
                            GiftProductPrice = Price;
                            dgvInventory.ShowAutoSummary = false;
                            // The batch ID from the offer is what gets stored in GiftBatchID and
                            // later matched against colHiddenArrangedID.
                            GiftProductBatchID = Convert.ToInt64(ds.Tables[0].Rows[0]["ProductBatchID"].ToString());
                            DataTable dt = new DataTable();
                            // The free-product lookup runs only for a positive quantity and batch.
                            // Otherwise dt stays empty, the loop below does nothing and
                            // GiftBatchID keeps its earlier value.
                            if (QTY > 0 && GiftProductBatchID > 0)
                            {
                                dt = new Products().GetFreeProductsForSalesTransactionsByCode(GiftProductBatchID, Convert.ToInt32(cbWarehouse.SelectedValue.ToString()));
                                GiftBatchID = GiftProductBatchID;
                            }

                            if (dt.Rows.Count > 0)
                            {
                                foreach (DataRow dr in dt.Rows)
                                {
                                    // GiftModels is cleared before each add, so it holds at most
                                    // one product, and each pass runs the scheme check against
                                    // that product.
                                    GiftModels.Clear();
                                    GiftModels.Add(new Class.GiftModel
                                    {
                                        Barcode = dr["BarCode"].ToString(),
                                        ProductBatchID = Convert.ToInt64(dr["ProductBatchID"].ToString()),
                                        ProductCode = dr["ProductCode"].ToString(),
                                        ProductID = Convert.ToInt64(dr["ProductID"].ToString()),
                                        ProductName = dr["ProductName"].ToString()
                                    });

                                    // Mode "0" gives the gift at a zero rate, and mode "1"
                                    // reprices it at the offer price.
                                    if (ZenbeVia.Settings.InventorySettings.GiftOnBilling && ZenbeVia.Settings.InventorySettings.GiftOnBillingAs == "0")
                                    {
                                        CheckTheProductInSchemes(QTY, Price);
                                    }
                                    else if (ZenbeVia.Settings.InventorySettings.GiftOnBilling && ZenbeVia.Settings.InventorySettings.GiftOnBillingAs == "1")
                                    {
                                        CheckTheProductPriceInSchemes(QTY, Price);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception is shown as a message. Fields already assigned above, such as
                // GiftProductQty and GiftProductPrice, keep their new values.
                General.ShowMessageBox(e.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Scans the filled rows for the first row whose batch and product match the gift and whose
        /// quantity is 1. On OK it sets the offer quantity, zeroes the rates and amount,
        /// recalculates the row and marks the gift claimed.
        /// </summary>
        void CheckTheProductInSchemes(double Qty, double Price)
        {
            try
            {
                JalroNia.Inventory.Transactions.Class.GiftModel GM = GiftModels.FirstOrDefault();
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (GM.ProductBatchID.ToString() == dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString() &&
                        GM.ProductID.ToString() == dgvInventory.Rows[i].Cells["ProductID"].Value.ToString() &&
                        Convert.ToInt16(dgvInventory.Rows[i].Cells["QTY"].Value) == 1)
                    {
                        if (MessageBox.Show("Would you like to claim product [" + GM.ProductName.ToString() + "] as a Gift in Rs. " + Price.ToString(), General.Caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dgvInventory.Rows[i].Cells["QTY"].Value = Qty;
                            dgvInventory.Rows[i].Cells["colBillQty"].Value = Qty;
                            dgvInventory.Rows[i].Cells["colFRate"].Value = 0;
                            dgvInventory.Rows[i].Cells["colUnitRate"].Value = 0;
                            dgvInventory.Rows[i].Cells["Amount"].Value = 0;
                            // colOrgRate copies the unit rate that was just zeroed, so the
                            // original rate also reads 0.
                            dgvInventory.Rows[i].Cells["colOrgRate"].Value = dgvInventory.Rows[i].Cells["colUnitRate"].Value;
                            CalculateRowAmount(i);
                            GiftClaimed = true;
                            break;
                        }
                        else
                        {
                            // Cancel ends the scan, so no later matching row is offered.
                            break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                General.ShowMessageBox(e.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Works like CheckTheProductInSchemes, except that the claimed row is charged the offer
        /// price instead of zero.
        /// </summary>
        void CheckTheProductPriceInSchemes(double Qty, double Price)
        {
            try
            {
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    JalroNia.Inventory.Transactions.Class.GiftModel GM = GiftModels.FirstOrDefault();
                    if (GM.ProductBatchID.ToString() == dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString() &&
                        GM.ProductID.ToString() == dgvInventory.Rows[i].Cells["ProductID"].Value.ToString() &&
                        Convert.ToInt16(dgvInventory.Rows[i].Cells["QTY"].Value) == 1)
                    {
                        if (MessageBox.Show("Would you like to claim product [" + GM.ProductName.ToString() + "] as a Gift in Rs. " + Price.ToString(), General.Caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dgvInventory.Rows[i].Cells["QTY"].Value = Qty;
                            dgvInventory.Rows[i].Cells["colBillQty"].Value = Qty;
                            dgvInventory.Rows[i].Cells["colFRate"].Value = Price;
                            // The original rate is set to the offer price, so later recalculations
                            // start from the gift price.
                            dgvInventory.Rows[i].Cells["colOrgRate"].Value = dgvInventory.Rows[i].Cells["colFRate"].Value;
                            double d = 0;
                            double mrp = 0;
                            mrp += General.Val(dgvInventory.Rows[i].Cells["colRate"].Value.ToString());
                            // When colRate is zero or blank, the unit rate keeps its current
                            // value.
                            if (mrp > 0)
                            {
                                // colRate is treated as a percentage and the tax is taken out of
                                // the offer price: a price of 118 with colRate 18 gives 118 / 1.18
                                // = 100.00 as the unit rate.
                                d = General.Val(dgvInventory.Rows[i].Cells["colFRate"].Value.ToString()) / (1 + mrp / 100);
                                dgvInventory.Rows[i].Cells["colUnitRate"].Value = d.ToString("0.00");
                            }
                            CalculateRowAmount(i);
                            GiftClaimed = true;
                            break;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                General.ShowMessageBox(e.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Asks for confirmation only when a gift has been claimed. It looks up the gift product's
        /// tax details by barcode and code, then resets each grid row that matches the stored gift
        /// batch, price and quantity.
        /// </summary>
        void RemoveGiftonProductFromGrid()
        {
            try
            {
                if (GiftClaimed && 
                    General.ShowMessageBox("Would you like to REMOVE an existing gift in this voucher", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    DataTable dt = new DataTable();
                    JalroNia.Inventory.Transactions.Class.GiftModel GM = GiftModels.FirstOrDefault();
                    if (GiftClaimed)
                    {
                        var barcode = GM.Barcode.ToString();
                        var pCode = GM.ProductCode.ToString();
                        // The lookup uses the barcode and code of the single GiftModels entry, the
                        // selected warehouse and the voucher type.
                        dt = new Products().GetProductsForSalesTransactionsByCode(barcode, pCode, Convert.ToInt64(cbWarehouse.SelectedValue.ToString()), VOUCHERTYPE);
                        for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                        {
                            // Gift rows are found through colHiddenArrangedID, which must hold the
                            // batch ID saved in GiftBatchID.
                            if (Convert.ToInt64(dgvInventory.Rows[i].Cells["colHiddenArrangedID"].Value) == GiftBatchID)
                            {
                                // A row is reset only when its rate and quantity still equal the
                                // stored gift price and quantity, so a row edited since the claim
                                // is left alone.
                                if (General.Val(dgvInventory.Rows[i].Cells["colFRate"].Value) == GiftProductPrice && General.Val(dgvInventory.Rows[i].Cells["QTY"].Value) == GiftProductQty)
                                {
                                    // The row is marked free, and its tax category and percentage
                                    // are taken from the first row of the product lookup.
                                    dgvInventory.Rows[i].Cells["colFree"].Value = 1;
                                    dgvInventory.Rows[i].Cells["colTaxID"].Value = 0;
                                    dgvInventory.Rows[i].Cells["colTaxName"].Value = dt.Rows[0]["GSTCategory"].ToString();
                                    dgvInventory.Rows[i].Cells["colFinalTax"].Value = dt.Rows[0]["GSTPercentage"].ToString();
                                    // Amount is set to the current unit rate before the row is
                                    // recalculated.
                                    dgvInventory.Rows[i].Cells["Amount"].Value = dgvInventory.Rows[i].Cells["colUnitRate"].Value;

                                    double d = 0;
                                    double mrp = 0;
                                    mrp += General.Val(dgvInventory.Rows[i].Cells["colFinalTax"].Value.ToString());
                                    if (mrp > 0)
                                    {
                                        // The tax is taken out of colFRate: a rate of 112 at 12
                                        // percent gives 112 / 1.12 = 100.00.
                                        d = General.Val(dgvInventory.Rows[i].Cells["colFRate"].Value.ToString()) / (1 + mrp / 100);
                                        dgvInventory.Rows[i].Cells["colFRate"].Value = d.ToString("0.00");
                                    }

                                    CalculateRowAmount(i);
                                    // GiftClaimed is cleared only when a matching row was actually
                                    // reset, so with no match a later call will ask again.
                                    GiftClaimed = false;
                                }
                            }
                        }
                    }

                }
                else {
                    // Returns when no gift is claimed or when the user cancels the removal.
                    return;
                }
            }
            catch (Exception e)
            {
                General.ShowMessageBox(e.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
