/*
 * Handles gift-on-purchase offers in the point-of-sale grid.
 * LoadGiftOnProductWithPriceDetailsToGrid asks a stored procedure for offers that fit the branch
 * and the current grand total. When no batch is given, the cashier picks one from a dialog. After
 * a confirmation, the reward product is written into the first free grid row. The offer's buy
 * quantity, buy amount and batch are kept in GiftProductQty, GiftProductPrice and GiftBatchID, and
 * GiftClaimed is set. giftchecker reads the same fields to find a matching row, turns it into a
 * free item with discounts from a product lookup, recalculates it and clears GiftClaimed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenleTo;
using IxdeNex.Masters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Transactions.Class;

namespace PelneTo
{
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Returns true only when a row before FirstFreeRow has the gift batch, price and quantity;
        /// the first such row is changed and the scan stops. Returns false when no row matches, or
        /// after showing the message when any step throws, for example with an empty GiftModels
        /// list or a product lookup with no rows. isactive is copied to Activate only on success.
        /// </summary>
        private bool giftchecker(bool isactive = false)
        {
            try
            {
                DataTable dtScannedProducts = new DataTable(); 
                // Only the first gift model is used; its barcode and product code drive the lookup
                // whose first row supplies the discount values written below.
                GiftModel mod = GiftModels.FirstOrDefault();
                var barcode = mod.Barcode.ToString();
                var productCode = mod.ProductCode.ToString();
                dtScannedProducts = new Products().GetProductsForSalesTransactionsByCode(barcode, productCode, Convert.ToInt64(cbWarehouse.SelectedValue.ToString()), VOUCHERTYPE, chkIsReturnItem.Checked);
                for (int row = 0; row < dgvInventory.FirstFreeRow; row++)
                {
                    // Batch and price must both equal the values stored when the gift was loaded,
                    // and the price is compared as an exact double.
                    if (Convert.ToInt64(dgvInventory.Rows[row].Cells["ProductBatchID"].Value) == GiftBatchID && General.Val(dgvInventory.Rows[row].Cells["ProductPrice"].Value) == GiftProductPrice)
                    {
                        // A row with the right batch and price but another quantity is skipped,
                        // and the loop goes on to later rows.
                        if (General.Val(dgvInventory.Rows[row].Cells["Quantity"].Value) == GiftProductQty)
                        {
                            dgvInventory.Rows[row].Cells["IsFreeItem"].Value = 1;
                            dgvInventory.Rows[row].Cells["dgvtxtDiscPercent"].Value = 0;
                            dgvInventory.Rows[row].Cells["dgvtxtDiscAmount"].Value = dtScannedProducts.Rows[0]["DiscountPercent"].ToString();
                            dgvInventory.Rows[row].Cells["dgvtxtDiscAmount1"].Value = dtScannedProducts.Rows[0]["DiscountAmount"].ToString();
                            // The current rate is copied to the MRP cell before the net rate is
                            // derived from it.
                            dgvInventory.Rows[row].Cells["dgvtxtMRP"].Value = dgvInventory.Rows[row].Cells["dgvtxtRate"].Value;
                            double pval = 0;
                            double grossrate = 0;
                            // The tax cell is read as a percentage; when it is zero or less, the
                            // net rate cell keeps its old value.
                            grossrate += General.Val(dgvInventory.Rows[row].Cells["dgvtxtTaxAmt"].Value.ToString());
                            if (grossrate > 0)
                            {
                                // Removes tax from the rate, e.g. rate 112 at 12% gives 112 / 1.12
                                // = 100.
                                pval = General.Val(dgvInventory.Rows[row].Cells["dgvtxtRate"].Value.ToString()) / (1 + grossrate / 100.00);
                                dgvInventory.Rows[row].Cells["dgvtxtNetRate"].Value = pval.ToString(DecimalPoints);
                            }
                            // Runs after all cells above are set, so the row is recalculated from
                            // the new discount and rate values.
                            CalculateRowAmount(row);
                            // LoadGiftOnProductWithPriceDetailsToGrid narrows to the cashier's
                            // chosen offer only while this flag is false.
                            GiftClaimed = false;
                            Activate = isactive;
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            return false;
        }

        /// <summary>
        /// Returns true in every case that does not throw: no offers, a cancelled dialog, a
        /// declined reward or a filled row. Callers tell these apart through giftAvoid and
        /// GiftClaimed. Exceptions are rethrown unchanged. A nonzero ProducTBatchid limits the
        /// offers to that batch and skips the dialog.
        /// </summary>
        private bool LoadGiftOnProductWithPriceDetailsToGrid(long ProducTBatchid = 0)
        {
            try
            {
                DataSet ds = new DataSet();
                DataView dv = new DataView();
                // The grand total is parsed from its label, so the offers returned depend on the
                // bill as it stands at this call.
                object[,] SP = { { "@input_BranchId", General.BRANCHID }, { "@input_GrandTotal", General.Val(lblGrandTotal.Text) } };
                dv = DB.ExecuteQuery_SP("SP_GET_GIFT_ON_PRODUCT", SP).Tables[0].DefaultView;
                if (ProducTBatchid != 0) { dv.RowFilter = "ProductBatchID = " + ProducTBatchid; }
                ds.Tables.Add(dv.ToTable());
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (ProducTBatchid == 0)
                    {
                        // With no batch given, the cashier chooses among all the returned offers.
                        frmMultiOfferShowDialog f = new frmMultiOfferShowDialog(ds);
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            if (!IsSalesOrder)
                            {
                                if ((ZenbeVia.Settings.InventorySettings.GiftOnBilling == true) && (ZenbeVia.Settings.InventorySettings.GiftOnBillingAs == "Info"))
                                {
                                    if (!GiftClaimed && !isEdit)
                                    {
                                        // Only in this case is the data narrowed to the chosen
                                        // card's batch; otherwise the first row of all offers is
                                        // used below, whatever was picked.
                                        ProducTBatchid = f.SelectedProductCard.ProductBatchID;
                                        dv.RowFilter = "ProductBatchID = " + ProducTBatchid;
                                        ds = new DataSet();
                                        ds.Tables.Add(dv.ToTable());
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Cancelling the dialog marks the gift as avoided and leaves the grid
                            // and the gift fields untouched.
                            giftAvoid = true;
                            return true;
                        }
                    }
                    //*  PRODUCT BUY QTY
                    double ProductBuyQty = General.Val(ds.Tables[0].Rows[0]["ProductBuyQty"].ToString());
                    // These two values are what giftchecker later compares with a row's quantity
                    // and price.
                    GiftProductQty = ProductBuyQty;
                    //*  PRODUCT BUY AMOUNT
                    double ProductBuyAmount = General.Val(ds.Tables[0].Rows[0]["ProductBuyAmount"].ToString());
                    GiftProductPrice = ProductBuyAmount;
                    // The previous auto-summary setting is kept in showautosummary, and summaries
                    // are switched off before the gift row is written.
                    bool showautosummary = dgvInventory.ShowAutoSummary;
                    dgvInventory.ShowAutoSummary = false;
                    long ProductBatchId = 0;
                    ProductBatchId = Convert.ToInt64("" + ds.Tables[0].Rows[0]["ProductBatchId"].ToString());
                    DataTable dt1 = new DataTable();
                    // Free product data is loaded only for a positive buy quantity and batch;
                    // otherwise dt stays an empty table and the else branch below sets giftAvoid.
                    if (ProductBuyQty > 0 && ProductBatchId > 0)
                    {
                        dt1 = new Products().GetFreeProductsForSalesTransactionsByCode(ProductBatchId, Convert.ToInt32(cbWarehouse.SelectedValue.ToString()));
                        GiftBatchID = ProductBatchId;
                    }
                    DataTable dt = dt1;
                    bool rewardsIsSubTract = false;
                    if (dt.Rows.Count > 0)
                    {
                        if (System.Windows.Forms.MessageBox.Show("Reward For This Purchase is " + dt.Rows[0]["ProductName"].ToString() + " for " + ProductBuyAmount, General.Caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            // The reward goes into the first free row, and its index is kept in
                            // GiftProductRow.
                            int Row = dgvInventory.FirstFreeRow;
                            GiftProductRow = Row;
                            dgvInventory.Rows[GiftProductRow].Cells["SlNo"].Value = (dgvInventory.Rows[GiftProductRow].Index + 1).ToString();
                            dgvInventory.Rows[GiftProductRow].Cells["ProductName"].Value = dt.Rows[0]["ProductName"].ToString();
                            dgvInventory.Rows[GiftProductRow].Cells["ProductCode"].Value = dt.Rows[0]["ProductCode"].ToString();
                            dgvInventory.Rows[GiftProductRow].Cells["Barcode"].Value = dt.Rows[0]["Barcode"].ToString();
                            dgvInventory.Rows[GiftProductRow].Cells["TaxID"].Value = dt.Rows[0]["TaxID"].ToString();
                            dgvInventory.Rows[GiftProductRow].Cells["ProductBatchID"].Value = dt.Rows[0]["ProductBatchID"].ToString();
                            dgvInventory.Rows[GiftProductRow].Cells["BaseUnitQuantity"].Value = dt.Rows[0]["BaseUnitQuantity"].ToString();
                            dgvInventory.Rows[GiftProductRow].Cells["SKUParameter"].Value = dt.Rows[0]["SKUParameter"].ToString();
                           
                            // The reward quantity equals the offer's buy quantity, e.g. a buy
                            // quantity of 2 adds 2 units.
                            dgvInventory.Rows[GiftProductRow].Cells["BaseQuantity"].Value = ProductBuyQty;
                            dgvInventory.Rows[GiftProductRow].Cells["Quantity"].Value = ProductBuyQty;
                            if (!rewardsIsSubTract)
                            {
                                // Net rate takes the product price and rate takes the MRP, and the
                                // reward amount goes to the second discount cell in the form's
                                // decimal format.
                                dgvInventory.Rows[GiftProductRow].Cells["dgvtxtNetRate"].Value = dt.Rows[0]["ProductPrice"].ToString();
                                dgvInventory.Rows[GiftProductRow].Cells["dgvtxtRate"].Value = dt.Rows[0]["MRP"].ToString();
                                dgvInventory.Rows[GiftProductRow].Cells["dgvtxtDiscAmount1"].Value = General.Val(dt.Rows[0]["RewardsAmount"].ToString()).ToString(DecimalPoints);
                            }
                            else
                            {
                                dgvInventory.Rows[GiftProductRow].Cells["dgvtxtRate"].Value = dt.Rows[0]["ProductPrice"].ToString();
                                dgvInventory.Rows[GiftProductRow].Cells["dgvtxtNetRate"].Value = dt.Rows[0]["MRP"].ToString();
                                dgvInventory.Rows[GiftProductRow].Cells["dgvtxtDiscAmount1"].Value = General.Val(dt.Rows[0]["RewardsAmount"].ToString()).ToString(DecimalPoints);
                            }
                            dgvInventory.Rows[GiftProductRow].Cells["ProductBuyAmount"].Value = ProductBuyAmount;
                            dgvInventory.Rows[GiftProductRow].Cells["UnitST"].Value = dt.Rows[0]["UnitST"].ToString();
                            // The row is added as not free; giftchecker is what later sets
                            // IsFreeItem to 1.
                            dgvInventory.Rows[GiftProductRow].Cells["IsFreeItem"].Value = 0;
                            // The amount cell starts equal to the rate before CalculateRowAmount
                            // runs on the row.
                            dgvInventory.Rows[GiftProductRow].Cells["dgvtxtAmount"].Value = dgvInventory.Rows[GiftProductRow].Cells["dgvtxtRate"].Value;
                            double grossrate = 0;
                            double pval = 0;
                            grossrate += General.Val(dgvInventory.Rows[GiftProductRow].Cells["dgvtxtTaxAmt"].Value.ToString());
                            if (grossrate > 0)
                            {
                                pval = General.Val(dgvInventory.Rows[GiftProductRow].Cells["dgvtxtRate"].Value.ToString()) / (1 + grossrate / 100.00);
                                // Stores the tax-exclusive rate in the net rate cell, e.g. rate 236 at
                                // 18% gives 200.
                                dgvInventory.Rows[GiftProductRow].Cells["dgvtxtNetRate"].Value = pval.ToString(DecimalPoints);
                            }
                            CalculateRowAmount(GiftProductRow);
                            // Marks the gift as taken until giftchecker clears the flag.
                            GiftClaimed = true;
                        }
                    }
                    else
                    {
                        // No reward product was found, so the gift is marked as avoided.
                        giftAvoid = true;
                    }
                }
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
}
