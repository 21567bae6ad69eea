/*
 * Handles gift offers on a point-of-sale bill, plus the bank-ledger combo. The gift button sends
 * the branch and the grand total to the hp_sp_get_MultipleOfferCheck stored procedure and shows
 * the matching offers in a dialog. It then hands the chosen batch to a loader that depends on the
 * GiftOnBillingAs setting. The price loader runs the offer query again and filters it to that
 * batch. It looks up the free product for the selected warehouse and, once the cashier confirms,
 * writes it into the first free grid row at a tax-exclusive rate. GiftClaimed and giftAvoid record
 * whether the gift was added or refused.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ZenbeVia;
using static ZenbeVia.Settings;

namespace PelneTo
{
    public partial class frmPOSGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set true only after a gift row is written and recalculated; both the button handler and
        /// the loader skip gift selection while it is true.
        /// </summary>
        private bool GiftClaimed = false;
        /// <summary>
        /// Set true when the cashier cancels the offer dialog or the gift confirmation inside the
        /// price loader.
        /// </summary>
        private bool giftAvoid = false;

        /// <summary>
        /// Stores the selected ledger in BankCardledger. A value that cannot convert shows its
        /// message and leaves BankCardledger unchanged; a null value converts to 0.
        /// </summary>
        private void cbledgerbank_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                BankCardledger = Convert.ToInt64(cbledgerbank.SelectedValue);
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message);
            }
        }
        private void btnGift_Click(object sender, EventArgs e)
        {
            try
            {
                // Gifts are offered only on bills that are not sales orders, with GiftOnBilling
                // on, outside edit mode, and only while no gift has been claimed.
                if (!(IsSalesOrder) && InventorySettings.GiftOnBilling == true)
                {
                    if (GiftClaimed == false && isEdit == false)
					{
						DataSet ds = new DataSet();
						// The bill amount is parsed from the grand total label's text, so the
						// offers match the total shown at click time.
						Object[,] _Param = { { "@BranchID",General.BRANCHID} ,{"@BillAmount",General.Val(lblGrandTotal.Text)}} ;
						ds = DB.ExecuteQuery_SP("hp_sp_get_MultipleOfferCheck",_Param);
						// An empty result means no offer applies, and the click does nothing.
						if (ds.Tables[0].Rows.Count > 0)
						{
						 	frmMultiOfferShowDialog DG = new frmMultiOfferShowDialog(ds);
							if (DG.ShowDialog() == DialogResult.OK)
							{
								// Only the values Create_Item_Product and ByItem_Name act; with
								// any other setting, confirming the dialog changes nothing.
								if (!(IsSalesOrder) && InventorySettings.GiftOnBilling == true && InventorySettings.GiftOnBillingAs == "Create_Item_Product")
                                {
                                    if (GiftClaimed == false && isEdit == false)
                                    {
										
										// Passing the selected batch makes the loader filter to
										// that offer and skip its own dialog. Its false result is
										// ignored, and the panels are hidden either way.
										if (! LoadGiftOnProductWithPriceDetailsToGrid(DG.SelectedProductCard.ProductBatchID)) {  }	
                                        HideAllPanels();
                                    }
                                }
                                else
                                {
                                    if (!(IsSalesOrder) && InventorySettings.GiftOnBilling == true && InventorySettings.GiftOnBillingAs == "ByItem_Name")
                                    {
                                        if (GiftClaimed == false && isEdit == false)
                                        {
											
                                            if (!LoadGiftOnProductDetailsToGrid(DG.SelectedProductCard.ProductBatchID)) { }
                                            HideAllPanels();
                                        }
                                    }
                                }
							}
						}
					}
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message);
            }
        }
		
		 /// <summary>
		 /// Adds the gift for the offer with batch ProducTBatchid as a grid row, or asks the
		 /// cashier to pick an offer when it is 0. Returns false only on an exception and true
		 /// otherwise, including when there is no offer or the gift is refused.
		 /// </summary>
		 private bool LoadGiftOnProductWithPriceDetailsToGrid(long ProducTBatchid=0)
        {
            bool sholAutosum = dgvInventory.ShowAutoSummary;
            try
            {
                DataSet ds = new DataSet();
                DataView Dv = new DataView();

                Object[,] _Param2 = { { "@BranchID",General.BRANCHID} ,{"@BillAmount",General.Val(lblGrandTotal.Text)}} ;
                // Runs the offer query again with the current grand total, so the gift's quantity
                // and price come from fresh data.
                Dv = DB.ExecuteQuery_SP("hp_sp_get_MultipleOfferCheck",_Param2).Tables[0].DefaultView;
                if (ProducTBatchid != 0)
                    Dv.RowFilter = "ProductBatchID =" + ProducTBatchid;

                ds.Tables.Add(Dv.ToTable());

                if (ds.Tables[0].Rows.Count > 0)
                {                                  
                      // The picker dialog appears only when no batch was passed in.
                      if (ProducTBatchid == 0)
                      {
                        frmMultiOfferShowDialog DG = new frmMultiOfferShowDialog(ds);
                        if (DG.ShowDialog() == DialogResult.OK)
                        {
                          // The selection is applied only under these conditions; otherwise ds
                          // still holds every offer and row 0 is read below.
                          if (!(IsSalesOrder) && InventorySettings.GiftOnBilling == true && InventorySettings.GiftOnBillingAs == "Create_Item_Product")
                           {
                            if (GiftClaimed == false && isEdit == false)
                            {
                                ProducTBatchid  = DG.SelectedProductCard.ProductBatchID;
                                Dv.RowFilter = "ProductBatchID =" + ProducTBatchid;               
                                ds = new DataSet(); 
                               ds.Tables.Add(Dv.ToTable());
                            }
                           }
                        }
                        else
                        {
                            // A cancelled dialog counts as refusing the gift, and the method
                            // returns true so the refusal is treated as handled.
                            giftAvoid = true; 
                            return true; }
                    }

                    double GiftProductQty = General.Val(ds.Tables[0].Rows[0]["GiftQty"].ToString());
                    this.GiftProductQty = GiftProductQty;
                    double GiftProductPrice = General.Val(ds.Tables[0].Rows[0]["GiftPrice"].ToString());
                    this.GiftProductPrice = GiftProductPrice;
                    // Auto summary stays off while the row is filled; the finally block restores
                    // the saved setting even after an exception.
                    dgvInventory.ShowAutoSummary = false;
                    Int64 GiftProductBatchID = 0;
                    // The batch ID is GiftProductsBatchID parsed as is. A
                    // non-numeric value throws and the method returns false.
                    GiftProductBatchID = Convert.ToInt64(ds.Tables[0].Rows[0]["GiftProductsBatchID"].ToString());
                    DataTable dt = new DataTable();
                    // The product is looked up only when both the quantity and the batch are
                    // positive. Otherwise dt stays empty, no row is written and GiftBatchID keeps
                    // its old value.
                    if (GiftProductQty > 0 && GiftProductBatchID > 0)
                    {
                        dt = new IxdeNex.Masters.Products().GetFreeProductsForSalesTransactionsByCode(GiftProductBatchID, Convert.ToInt32(cbWarehouse.SelectedValue.ToString()));

                        GiftBatchID = GiftProductBatchID;
                    }
                    if (dt.Rows.Count > 0)
                    {
                        if (MessageBox.Show("MyGift: " + dt.Rows[0]["ProductName"].ToString() + "\n Qty:" + GiftProductQty.ToString() , General.Caption , MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            // GiftProductRow keeps the grid row that now holds the gift.
                            int focusRow = dgvInventory.FirstFreeRow;
                            GiftProductRow = focusRow;

                            // The Index cell is numbered from 1, for example row index 4 shows
                            // "5".
                            dgvInventory.Rows[GiftProductRow].Cells[this.Index.Name].Value = (dgvInventory.Rows[GiftProductRow].Index + 1).ToString();
                            dgvInventory.Rows[GiftProductRow].Cells[this.ProductSearch.Name].Value = dt.Rows[0]["ProductName"].ToString();
                            dgvInventory.Rows[GiftProductRow].Cells[this.ProductCode.Name].Value = dt.Rows[0]["ProductCode"].ToString();
                            dgvInventory.Rows[GiftProductRow].Cells[this.ProductName.Name].Value = dt.Rows[0]["ProductName"].ToString();
                            dgvInventory.Rows[GiftProductRow].Cells[this.ProductSKU.Name].Value = dt.Rows[0]["SKU"].ToString();
                            dgvInventory.Rows[GiftProductRow].Cells[this.MRP.Name].Value = dt.Rows[0]["MRP"].ToString();

                            dgvInventory.Rows[GiftProductRow].Cells[this.BilledQty.Name].Value = dt.Rows[0]["QtyDecimalPoints"].ToString();
                            dgvInventory.Rows[GiftProductRow].Cells[this.UOM.Name].Value = dt.Rows[0]["UOM"].ToString();
                            // The gift quantity goes into both free-quantity cells; BilledQty and
                            // ActualQty take the product's QtyDecimalPoints value.
                            dgvInventory.Rows[GiftProductRow].Cells[this.FreeQty.Name].Value = GiftProductQty;
                            dgvInventory.Rows[GiftProductRow].Cells[this.FreeBilledQty.Name].Value = GiftProductQty;
                            dgvInventory.Rows[GiftProductRow].Cells[this.FreeStock.Name].Value = dt.Rows[0]["AvailableStock"].ToString();
                            dgvInventory.Rows[GiftProductRow].Cells[this.FreeStockQty.Name].Value = dt.Rows[0]["AvailableStockUOM"].ToString();
                            dgvInventory.Rows[GiftProductRow].Cells[this.FreeStockQtyMaster.Name].Value = General.Val(dt.Rows[0]["AvailableStockDP"].ToString()).ToString(DecimalPoints);

                            // The rate starts as the offer's gift price and is copied into LSP
                            // before any tax is removed.
                            dgvInventory.Rows[GiftProductRow].Cells[this.Rate.Name].Value = GiftProductPrice;
                            dgvInventory.Rows[GiftProductRow].Cells[this.ProductBatchID.Name].Value = dt.Rows[0]["ProductBatchID"].ToString();
                            dgvInventory.Rows[GiftProductRow].Cells[this.ProductID.Name].Value = dt.Rows[0]["ProductID"].ToString();
                            dgvInventory.Rows[GiftProductRow].Cells[this.QtyDecimalPoints.Name].Value = dt.Rows[0]["QtyDecimalPoints"].ToString();
                            dgvInventory.Rows[GiftProductRow].Cells[this.ActualQty.Name].Value = dt.Rows[0]["QtyDecimalPoints"].ToString();
                            dgvInventory.Rows[GiftProductRow].Cells[this.UOMPacking.Name].Value = dt.Rows[0]["Packing"].ToString();
                            dgvInventory.Rows[GiftProductRow].Cells[this.BasePriceLevel.Name].Value = 0;
                            dgvInventory.Rows[GiftProductRow].Cells["LSP"].Value = dgvInventory.Rows[GiftProductRow].Cells[this.Rate.Name].Value;
                            double discountTaxable = 0;
                            double TotaltaxRate = 0;
                            // Adds the row's DiscountRate, CessRate, CGSTRate and SGSTRate
                            // percentages. An empty cell throws here, which makes the method
                            // return false after the earlier cells have been written.
                            TotaltaxRate = General.Val(dgvInventory.Rows[GiftProductRow].Cells["DiscountRate"].Value.ToString());
                            TotaltaxRate = TotaltaxRate + General.Val(dgvInventory.Rows[GiftProductRow].Cells["CessRate"].Value.ToString());
                            TotaltaxRate = TotaltaxRate + General.Val(dgvInventory.Rows[GiftProductRow].Cells["CGSTRate"].Value.ToString());
                            TotaltaxRate = TotaltaxRate + General.Val(dgvInventory.Rows[GiftProductRow].Cells["SGSTRate"].Value.ToString());
                            if (TotaltaxRate > 0)
                            {
                                // Removes the combined rate from the LSP price. For example, LSP
                                // 118 with rates summing to 18 gives 118 / 1.18 = 100. When the
                                // total is 0, the rate stays equal to the gift price.
                                discountTaxable = General.Val(dgvInventory.Rows[GiftProductRow].Cells["LSP"].Value.ToString()) / (1 + TotaltaxRate / 100);
                                dgvInventory.Rows[GiftProductRow].Cells[this.Rate.Name].Value = discountTaxable.ToString(DecimalPoints);
                            }
                            // The row amount is recalculated before GiftClaimed is set, so an
                            // exception there leaves the gift unclaimed.
                            CalculateRowAmount(GiftProductRow);
                            GiftClaimed = true;
                        }
                        else { giftAvoid = true; }
                    }
                }
                return true;
            }
            catch (Exception)
            {
                // Any exception, for example a null warehouse selection or a missing column, ends
                // up here.
                return false;
            }
            finally
            {
                dgvInventory.ShowAutoSummary = sholAutosum;
            }
        } //LoadGiftOnProductWithPriceDetailsToGrid

    } //class

} //namespace
