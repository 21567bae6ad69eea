/*
 * Applies a gift offer to the current bill and mirrors the cart to a customer-facing second
 * display. LoadGiftOnProductDetailsToGrid asks a stored procedure for offers that match the branch
 * and the grand total, and can narrow them to one product batch. When no batch is given, the
 * cashier picks an offer, and the free item is then written into the first free grid row. It
 * records the result in shared form fields: GiftProductQty, GiftProductPrice, GiftBatchID,
 * GiftProductRow, GiftClaimed and giftAvoid. CloneData, CloneValues and CloneBillDetails copy grid
 * rows, totals and last-bill settlement figures to SDWPF only when EnableSecondDisplay is on, and
 * they swallow every exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;

namespace PelneTo
{
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {

        #region GIFT ON BILLING

        /// <summary>
        /// Returns true on every path: after a cancel, after an error and after success. A
        /// ProducTBatchid of 0 means the cashier chooses from all offers in a dialog; any other
        /// value narrows the offers to that batch without a dialog.
        /// </summary>
        private bool LoadGiftOnProductDetailsToGrid(long ProducTBatchid = 0)
        {
            DataSet dSend;
            // Captured before the try so the finally block can restore it, even if the query
            // throws before the grid is touched.
            var showAutSum = dgvInventory.ShowAutoSummary;


            try
            {
                dSend = new DataSet();
                DataView dv = new DataView();

                // The grand total is parsed from the label text, so the offers returned depend on
                // the bill amount currently shown.
                object[,] qParameters = new object[,] { { "@branchid", General.BRANCHID }, { "@QAmt", General.Val(lblGrandTotal.Text) } };
                DataSet dset = DB.ExecuteQuery_SP("_Get_OfferList_OnBilling", qParameters);
                dv = dset.Tables[0].DefaultView;
                // For example, ProducTBatchid 1234 gives the filter "ProductBatchId= 1234", which
                // keeps only that batch's offer rows.
                if (ProducTBatchid != 0)
                {
                    dv.RowFilter = "ProductBatchId= " + ProducTBatchid;
                }

                // ToTable copies only the rows that pass the view's filter, so dSend holds the
                // narrowed offer list.
                dSend.Tables.Add(dv.ToTable());

                // With no matching offers, nothing is shown and the grid is left unchanged.
                if (dSend.Tables[0].Rows.Count > 0)
                {
                    if (ProducTBatchid == 0)
                    {
                        frmMultiOfferShowDialog frmgiftShowOffer = new frmMultiOfferShowDialog(dSend);
                        if (frmgiftShowOffer.ShowDialog() == DialogResult.OK)
                        {
                            // The list is narrowed to the chosen card only when the bill is not a
                            // sales order, the GiftOnBilling setting is on with GiftOnBillingAs
                            // "1", no gift is claimed yet and the bill is not being edited.
                            // Otherwise the first row of the full list is used below.
                            if (!IsSalesOrder)
                            {
                                if (ZenbeVia.Settings.InventorySettings.GiftOnBilling && ZenbeVia.Settings.InventorySettings.GiftOnBillingAs == "1")
                                {
                                    if (!GiftClaimed && !isEdit)
                                    {
                                        ProducTBatchid = frmgiftShowOffer.SelectedProductCard.ProductBatchID;
                                        dv.RowFilter = "ProductBatchId= " + ProducTBatchid;
                                        dSend = new DataSet();

                                        dSend.Tables.Add(dv.ToTable());
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Cancelling the dialog marks the gift as declined and leaves the grid
                            // untouched; the finally block still restores auto summary.
                            giftAvoid = true;
                            return true;
                        }
                    }


                    // Offer quantity and amount always come from the first row of dSend, so the
                    // narrowing above decides which offer applies.
                    double Qty = ZenbeVia.General.Val(dSend.Tables[0].Rows[0]["OfferQty"].ToString());
                    GiftProductQty = Qty;
                    double Amt = ZenbeVia.General.Val(dSend.Tables[0].Rows[0]["OfferAmt"].ToString());
                    GiftProductPrice = Amt;


                    // Auto summary is switched off while the row is filled so totals are not
                    // recomputed on every cell write, and is restored before CalculateRowAmount.
                    // On every other path it is restored when the method leaves.
                    showAutSum = dgvInventory.ShowAutoSummary;
                    dgvInventory.ShowAutoSummary = false;
                    long giftBatchId = 0;
                    // An empty GiftBatchId makes Convert.ToInt64 throw; the catch block shows that
                    // message.
                    giftBatchId = Convert.ToInt64("" + dSend.Tables[0].Rows[0]["GiftBatchId"].ToString());
                    DataTable dtGift = new DataTable();

                    // The free product is looked up only when both the quantity and the gift batch
                    // are positive. Otherwise dtGift stays empty and the "No offer" message is
                    // shown.
                    if ((Qty > 0 && giftBatchId > 0))
                    {
                        dtGift = new IxdeNex.Masters.Products().GetFreeProductsForSalesTransactionsByCode(giftBatchId, Convert.ToInt32(cbWarehouse.SelectedValue.ToString()));
                        GiftBatchID = giftBatchId;
                    }

                    DataTable dtOffers = dtGift;
                    if (dtOffers.Rows.Count > 0)
                    {
                        bool ApplyStockRateForFreeItem = false;

                        // If the cashier declines this confirmation, no row is written and
                        // GiftClaimed stays unchanged.
                        if (General.ShowMessageBox("Following offer achieved on this current bill:\n\n" + dtOffers.Rows[0]["OfferDescription"].ToString(), General.Caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.OK)
                        {
#pragma warning disable 0612
                            // Warning 0612 is disabled because FirstFreeRow is marked obsolete.
                            // The gift takes the first empty grid row, and GiftProductRow
                            // remembers its position.
                            int RowIndex = dgvInventory.FirstFreeRow;
                            GiftProductRow = RowIndex;
                            // The serial number is 1-based; for example, row index 4 shows "5".
                            dgvInventory.Rows[GiftProductRow].Cells["colSNo"].Value = (dgvInventory.Rows[GiftProductRow].Index + 1).ToString();

                            dgvInventory.Rows[GiftProductRow].Cells["colStockable"].Value = dtOffers.Rows[0]["ItemCode"].ToString();
                            dgvInventory.Rows[GiftProductRow].Cells["Description"].Value = dtOffers.Rows[0]["ItemName"].ToString();
                            dgvInventory.Rows[GiftProductRow].Cells["BatchNumber"].Value = dtOffers.Rows[0]["BatchNumber"].ToString();
                            dgvInventory.Rows[GiftProductRow].Cells["Expiry"].Value = dtOffers.Rows[0]["ExpiryDate"].ToString();
                            dgvInventory.Rows[GiftProductRow].Cells["MRP"].Value = dtOffers.Rows[0]["MRP"].ToString();
                            dgvInventory.Rows[GiftProductRow].Cells["Discount"].Value = dtOffers.Rows[0]["PurchaseDiscountAmount"].ToString();
                            dgvInventory.Rows[GiftProductRow].Cells["CostPrice"].Value = dtOffers.Rows[0]["AvgPrice"].ToString();

                            // Both the sold quantity and the packing quantity take the offer
                            // quantity, for example 2 and 2.
                            dgvInventory.Rows[GiftProductRow].Cells["Quantity"].Value = Qty;
                            dgvInventory.Rows[GiftProductRow].Cells["PackingQuantity"].Value = Qty;
                            if (!ApplyStockRateForFreeItem)
                            {
                                // Unit price fills both the rate and the cost cells, and the line
                                // discount is zeroed.
                                dgvInventory.Rows[GiftProductRow].Cells["Ptr"].Value = dtOffers.Rows[0]["UnitPrice"].ToString();
                                dgvInventory.Rows[GiftProductRow].Cells["ItemCost"].Value = dtOffers.Rows[0]["UnitPrice"].ToString();
                                dgvInventory.Rows[GiftProductRow].Cells["ItemDiscountAmount"].Value = 0;

                                // Resetting to 0 stops the OfferAmt value read earlier from being
                                // kept as the gift price.
                                GiftProductPrice = 0;
                            }
                            else
                            {
                                dgvInventory.Rows[GiftProductRow].Cells["Ptr"].Value = dtOffers.Rows[0]["PurchasePTR"].ToString();
                                dgvInventory.Rows[GiftProductRow].Cells["ItemCost"].Value = dtOffers.Rows[0]["PurchasePTR"].ToString();
                                dgvInventory.Rows[GiftProductRow].Cells["ItemDiscountAmount"].Value = 0;
                                GiftProductPrice = 0;
                            }

                            dgvInventory.Rows[GiftProductRow].Cells["PurchaseDiscountAmount"].Value = 0;
                            dgvInventory.Rows[GiftProductRow].Cells["SalesDiscountAmount"].Value = 0;
                            dgvInventory.Rows[GiftProductRow].Cells["LEADGER_NAME"].Value = 0;

                            // The HSN code is copied from the sales HSN column already present on
                            // the same row.
                            dgvInventory.Rows[GiftProductRow].Cells["HSNCode"].Value = dgvInventory.Rows[GiftProductRow].Cells["colSalesHSNCode"].Value;

                            #region Settings and Image
                            dgvInventory.ShowAutoSummary = showAutSum;
                            CalculateRowAmount(GiftProductRow);
                            #endregion
                            #region IG_GiftOnBilling Footer
                            // Once claimed, later calls without a batch no longer narrow the list
                            // to a picked card (see the GiftClaimed check above).
                            GiftClaimed = true;

                            #endregion

                        }

                    }
                    else
                    {
                        General.ShowMessageBox("No offer for this bill.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                    }
                }
            }
            catch (Exception Exp)
            {
                // Any failure is only shown as a message; the method still returns true.
                General.ShowMessageBox(Exp.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

            }
            finally
            {
                dgvInventory.ShowAutoSummary = showAutSum;
            }
            return true;
        }
        #endregion



        #region Second Display
        /// <summary>
        /// Copies the cart to the customer display. With IsLastRow only the latest row (RowNumber -
        /// 1) is sent, otherwise the first RowNumber (filled) rows. RowNumber 0 clears the display. Any exception
        /// is swallowed so the customer display never disturbs billing.
        /// </summary>
        private void CloneData(bool IsLastRow = false)
        {
            try
            {
                if (ZenbeVia.Settings.MainSettings.EnableSecondDisplay)
                {
                    // The QR panel is closed on every refresh, whatever the row count.
                    SDWPF.pnlQr.IsOpen = false;

                    if (RowNumber > 0)
                    {
                        SDWPF.IsLastRow = IsLastRow;
                        SDWPF.rowNumber = RowNumber;

                        if (IsLastRow)
                        {
                            // RowNumber counts rows from 1, so RowNumber 3 sends only the row at
                            // index 2.
                            SDWPF.GridRows = new List<DataGridViewRow> { dgvInventory.Rows[RowNumber - 1] };
                        }
                        else
                        {
                            // Take limits the copy to RowNumber rows, and the grid's uncommitted
                            // new row is dropped from that set.
                            SDWPF.GridRows = dgvInventory.Rows.Cast<DataGridViewRow>().Take(RowNumber).Where(r => !r.IsNewRow).ToList();
                        }

                        // Item count is formatted with the DecimalPoints format string, and
                        // quantity with two decimals.
                        SDWPF.TotalItem.Content = RowNumber.ToString(DecimalPoints);
                        // The quantity total is the sum of the grid column that Qty names.
                        SDWPF.TotalQty.Content = dgvInventory.CalculateColumnSum(Qty.Name).ToString("0.00");
                        SDWPF.BillDiscount.Content = lblBillDiscount.Text;
                        SDWPF.GrandTotal.Content = lblGrandTotal.Text;
                    }
                    else
                    {
                        // The old list is cleared before a new empty one is assigned, so any
                        // holder of the old reference also sees it empty.
                        SDWPF.GridRows?.Clear();
                        SDWPF.GridRows = new List<DataGridViewRow>();

                        SDWPF.TotalItem.Content = "0.00";
                        SDWPF.TotalQty.Content = "0";
                        SDWPF.BillDiscount.Content = lblBillDiscount.Text;
                        SDWPF.GrandTotal.Content = lblGrandTotal.Text;
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Lighter than CloneData: it refreshes only the bill discount and grand total on the
        /// display, with errors swallowed at both levels.
        /// </summary>
        private void CloneValues()
        {
            try
            {
                if (ZenbeVia.Settings.MainSettings.EnableSecondDisplay)
                {
                    try
                    {
                        SDWPF.BillDiscount.Content = lblBillDiscount.Text;
                        SDWPF.GrandTotal.Content = lblGrandTotal.Text;
                    }
                    catch (Exception) { }
                }
            }
            catch { }
        }
        /// <summary>
        /// Shows or hides the settlement panel on the second display, filled with the last bill's
        /// totals and tenders.
        /// </summary>
        private void CloneBillDetails(bool Show)
        {
            try
            {
                // A hide request when the panel is not marked as shown returns at once, so
                // repeated hides do nothing.
                if (!Show && !SDBillDetailsShow) { return; }

                if (ZenbeVia.Settings.MainSettings.EnableSecondDisplay)
                {
                    SDWPF.pnlSettlement.IsOpen = Show;
                    SDWPF.Settle.GrandTotal = lblLastBillGrandTotal.Text;
                    SDWPF.Settle.CreditNote = lblLastBillCreditNote.Text;
                    SDWPF.Settle.CardAmount = lblLastBillCardAmt.Text;
                    // The UPI amount comes from a field, unlike the other figures, which are read
                    // from labels.
                    SDWPF.Settle.UPIAmt = LastBillUPIAmt;
                    SDWPF.Settle.CashAmount = lblLastBillCashRecvd.Text;
                    SDWPF.Settle.Balance = lblLastBillBalance.Text;

                    // Both branches reset SDBillDetailsTimer to 0; SDBillDetailsShow records
                    // whether the panel was last opened, and the early return above reads it.
                    if (Show)
                    {
                        SDBillDetailsShow = true;
                        SDBillDetailsTimer = 0;
                    }
                    else
                    {
                        SDBillDetailsShow = false;
                        SDBillDetailsTimer = 0;
                    }
                }
            }
            catch { }
        }
        #endregion

    }
}
