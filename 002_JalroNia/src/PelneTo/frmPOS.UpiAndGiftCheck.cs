/*
 * Event handlers of the POS form for the UPI and bank card settlement panels and for
 * gift-on-billing offers. The settlement handlers resize, show and hide pnlsettlmenttype and its
 * inner panels. They also remove rows from dgvUPI and dgvBankcard, recompute those grids' totals
 * and lock grid cells against editing. The gift path runs only when the sale is not a sales order,
 * is not being edited and has no gift claimed yet. In that path a stored procedure is queried with
 * the branch and the grand total, the offered batch's free products go into GiftModels, and a
 * matching gift row in dgvInventory has its quantity and price rewritten. GiftClaimed is the
 * shared flag that stops later gift checks once a row is applied, and btnGift_Click runs the same
 * kind of flow through a dialog that lists multiple offers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Label = System.Windows.Forms.Label;

namespace PelneTo
{
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {
        private void btnApplyUPI_Click(object sender, EventArgs e)
        {
            try
            {
                // Applying needs at least one UPI row. With rows, every settlement panel is hidden
                // and the bill is recalculated; with none, the user is told and the panels stay
                // open.
                if (dgvUPI.Rows.Count > 0)
                {
                    pnlsettlmenttype.Visible = false;
                    pnlsettlmenttype.SendToBack();
                    PnlUPI.Visible = false;
                    PnlUPI.SendToBack();
                    pnlbankcard.SendToBack();
                    Calculate();
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("There is no data on the grid.Kindly Enter the valid data", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            catch (Exception btnApplyUPI_Click_Error)
            {
                ZenbeVia.General.ShowMessageBox(btnApplyUPI_Click_Error.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void chkmoreUPI_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Ticking "more UPI" hides the bank card panel, brings the UPI panel forward and
                // grows the settlement panel to 299x366 so both fit. Unticking shrinks it back to
                // a height of 205.
                if (chkmoreUPI.Checked == true)
                {
                    pnlbankcard.Visible = false;
                    PnlUPI.BringToFront();
                    pnlsettlmenttype.Width = 299;
                    pnlsettlmenttype.Height = 366;
                    ShowPanel(pnlsettlmenttype);
                }
                else
                {
                    pnlsettlmenttype.Width = 299;
                    pnlsettlmenttype.Height = 205;
                    ShowPanel(pnlsettlmenttype);
                }
            }
            catch (Exception chkmoreUPI_Error)
            {
                ZenbeVia.General.ShowMessageBox(chkmoreUPI_Error.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void chkmoreCard_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same resizing as the UPI box, but the UPI panel is hidden instead. The collapsed
                // height here is 207, not 205.
                if (chkmoreCard.Checked == true)
                {
                    PnlUPI.Visible = false;
                    pnlsettlmenttype.Width = 299;
                    pnlsettlmenttype.Height = 366;
                    ShowPanel(pnlsettlmenttype);
                }
                else
                {
                    pnlsettlmenttype.Width = 299;
                    pnlsettlmenttype.Height = 207;
                    ShowPanel(pnlsettlmenttype);
                }
            }
            catch (Exception chkmoreCard_Error)
            {
                ZenbeVia.General.ShowMessageBox(chkmoreCard_Error.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Cancel only hides the settlement panel. Rows already entered in the UPI or card grids
        /// are left as they are.
        /// </summary>
        private void btnUPICanl_Click(object sender, EventArgs e)
        {
            pnlsettlmenttype.Visible = false;
            pnlsettlmenttype.SendToBack();
        }
        private void btnBankCnl_Click(object sender, EventArgs e)
        {
            pnlsettlmenttype.Visible = false;
            pnlsettlmenttype.SendToBack();
        }
        private void chkledger_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The ledger bank combo can be used only while the ledger box is ticked, and it
                // follows every change of that box.
                cbledgerbank.Enabled = chkledger.Checked;
            }
            catch (Exception chkledger_Error)
            {
                ZenbeVia.General.ShowMessageBox(chkledger_Error.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void dgvBankcard_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // ColumnIndex is -1 for the row header, so clicks there do nothing.
                if (e.ColumnIndex > -1)
                {
                    // The delete-button column removes the clicked row. BankCardIndex drops by one
                    // for each removed row, then the card total and grid state are recomputed so
                    // the settlement figures match the rows that remain.
                    if (dgvBankcard.Columns[e.ColumnIndex].Name == "clBankcBtnsNo")
                    {
                        dgvBankcard.Rows.RemoveAt(e.RowIndex);
                        BankCardIndex--;
                        CalculateBankCardGridTotal();
                        CheckdataGrid();
                    }
                    else
                    {
                        string index = dgvBankcard.Columns[e.ColumnIndex].Name;
                        dgvBankcard.Columns[index].ReadOnly = true;
                    }
                }
            }
            catch (Exception dgvCashCard_CellClick_Error)
            {
                ZenbeVia.General.ShowMessageBox(dgvCashCard_CellClick_Error.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void dgvUPI_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1)
                {
                    // Mirrors the bank card handler for the UPI grid. The row is removed,
                    // BankUPIIndex is decremented, and the UPI total is recalculated before
                    // CheckdataGrid runs.
                    if (dgvUPI.Columns[e.ColumnIndex].Name == "clUpiBtnsNo")
                    {
                        dgvUPI.Rows.RemoveAt(e.RowIndex);
                        BankUPIIndex--;
                        CalculateUPIGridTotal();
                        CheckdataGrid();
                    }
                    else
                    {
                        string index = dgvUPI.Columns[e.ColumnIndex].Name;
                        dgvUPI.Columns[index].ReadOnly = true;
                    }
                }
            }
            catch (Exception dgvCashCard_CellClick_Error)
            {
                ZenbeVia.General.ShowMessageBox(dgvCashCard_CellClick_Error.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// The result is false on every path. The outcome is recorded instead in GiftClaimed,
        /// GiftProductQty, GiftProductPrice, GiftProductBatchID, GiftBatchID and GiftModels.
        /// </summary>
        private bool checkGiftOnBilling()
        {
            try
            {
                // A GiftOnBillingAs setting of "None" turns the automatic check off even when
                // GiftOnBilling is on.
                if (!IsSalesOrder && ZenbeVia.Settings.InventorySettings.GiftOnBilling && ZenbeVia.Settings.InventorySettings.GiftOnBillingAs != "None")
                {
                    if (!GiftClaimed && !isEdit)
                    {
                        DataSet dsProd = new DataSet();
                        // The grand total label is parsed with Val and passed as the product
                        // price, so the procedure picks the offer that applies to the bill amount.
                        object[,] prmArr = new object[,] { { "@BRANCHID", ZenbeVia.General.BRANCHID }, { "@PRODUCTPRICE", ZenbeVia.General.Val(lblGrandTotal.Text) } };
                        dsProd = ZenbeVia.DB.ExecuteQuery_SP("spINV_GiftProductGetByBatchOnTransaction", prmArr);
                        // Only the first returned row is used. Its QTY and PRICE become the gift
                        // quantity and price handed to the scheme checks.
                        if (dsProd.Tables[0].Rows.Count > 0)
                        {
                            double ProductQty = ZenbeVia.General.Val(dsProd.Tables[0].Rows[0]["QTY"].ToString());
                            GiftProductQty = ProductQty;
                            double ProductPrice = ZenbeVia.General.Val(dsProd.Tables[0].Rows[0]["PRICE"].ToString());
                            GiftProductPrice = ProductPrice;
                            bool ShowAutoSummary = dgvInventory.ShowAutoSummary;
                            dgvInventory.ShowAutoSummary = false;
                            // The gift batch ID is the returned PRODUCTID (the offer's batch)
                            // parsed as a long. A non-numeric PRODUCTID makes Convert
                            // throw, and the catch below reports the error.
                            GiftProductBatchID = Convert.ToInt64(dsProd.Tables[0].Rows[0]["PRODUCTID"].ToString());
                            DataTable dtProducts = new DataTable();

                            // Free products are fetched only when both the quantity and the batch
                            // ID are positive. Otherwise dtProducts stays empty and no grid row is
                            // touched.
                            if (ProductQty > 0 && GiftProductBatchID > 0)
                            {
                                // The warehouse comes from the selected value of cbWarehouse. If
                                // that value does not parse as an int, the catch below reports the
                                // error.
                                dtProducts = new IxdeNex.Masters.Products().GetFreeProductsForSalesTransactionsByCode(GiftProductBatchID, Convert.ToInt32(cbWarehouse.SelectedValue.ToString()));
                                GiftBatchID = GiftProductBatchID;
                            }
                            if (dtProducts.Rows.Count > 0)
                            {
                                foreach (DataRow dr in dtProducts.Rows)
                                {
                                    // Clearing inside the loop leaves only the current free
                                    // product in GiftModels. The scheme checks read it with
                                    // FirstOrDefault, so each one sees the row for that pass.
                                    GiftModels.Clear();
                                    GiftModels.Add(new JalroNia.Inventory.Transactions.Class.GiftModel()
                                    {
                                        Barcode = dr["BARCODE"].ToString(),
                                        ProductBatchID = Convert.ToInt64(dr["PRODUCTBATCHID"].ToString()),
                                        ProductCode = dr["PRODUCTCODE"].ToString(),
                                        ProductID = Convert.ToInt64(dr["PRODUCTID"].ToString()),
                                        ProductName = dr["PRODUCTNAME"].ToString()
                                    });

                                    // The setting chooses the gift mode. "Gift On The Selected
                                    // Product" keeps the row's stored price, and "Gift On The
                                    // Selected Product Price" overrides it with the offer price.
                                    // Any other value adds the model but applies nothing.
                                    if (!IsSalesOrder && ZenbeVia.Settings.InventorySettings.GiftOnBilling && ZenbeVia.Settings.InventorySettings.GiftOnBillingAs == "Gift On The Selected Product")
                                    {
                                        CheckTheProductInSchemes(ProductQty, ProductPrice);
                                    }
                                    else if (!IsSalesOrder && ZenbeVia.Settings.InventorySettings.GiftOnBilling && ZenbeVia.Settings.InventorySettings.GiftOnBillingAs == "Gift On The Selected Product Price")
                                    {
                                        CheckTheProductPriceInSchemes(ProductQty, ProductPrice);
                                    }
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception checkGiftOnBilling_Error)
            {
                ZenbeVia.General.ShowMessageBox(checkGiftOnBilling_Error.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return false;
        }

        private void CheckTheProductInSchemes(double Qty, double Price)
        {
            try
            {
                JalroNia.Inventory.Transactions.Class.GiftModel gift = GiftModels.FirstOrDefault();

                // Only rows before FirstFreeRow are scanned. A row matches when its batch ID and
                // product ID equal the gift's, compared as strings, and GiftStatus is 1.
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    // Convert.ToInt16 turns a null GiftStatus into 0, so rows without a status
                    // never match. A null ID cell throws on ToString, and the catch reports it.
                    bool res = (gift.ProductBatchID.ToString() == dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString() && gift.ProductID.ToString() == dgvInventory.Rows[i].Cells["ProductID"].Value.ToString() && Convert.ToInt16(dgvInventory.Rows[i].Cells["GiftStatus"].Value) == 1);
                    if (res)
                    {
                        // With Activate set, the gift is applied without asking. Otherwise the
                        // user confirms with OK/Cancel.
                        if (Activate)
                        {
                            // Applying sets the quantity to the offer quantity, clears all three
                            // discount cells, restores Price from HidePrice and recalculates the
                            // row amount.
                            dgvInventory.Rows[i].Cells["QtyHide"].Value = Qty;
                            dgvInventory.Rows[i].Cells["Qty"].Value = Qty;
                            dgvInventory.Rows[i].Cells["Discount"].Value = 0;
                            dgvInventory.Rows[i].Cells["DiscountP"].Value = 0;
                            dgvInventory.Rows[i].Cells["DiscountV"].Value = 0;
                            dgvInventory.Rows[i].Cells["Price"].Value = dgvInventory.Rows[i].Cells["HidePrice"].Value;
                            CalculateRowAmount(i);
                            GiftClaimed = true;
                            break;
                        }
                        else
                        {
                            if (MessageBox.Show("Gift on " + gift.ProductName.ToString() + " Product " + " = " + Price.ToString(), ZenbeVia.General.Caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                            {
                                dgvInventory.Rows[i].Cells["QtyHide"].Value = Qty;
                                dgvInventory.Rows[i].Cells["Qty"].Value = Qty;
                                dgvInventory.Rows[i].Cells["Discount"].Value = 0;
                                dgvInventory.Rows[i].Cells["DiscountP"].Value = 0;
                                dgvInventory.Rows[i].Cells["DiscountV"].Value = 0;
                                dgvInventory.Rows[i].Cells["Price"].Value = dgvInventory.Rows[i].Cells["HidePrice"].Value;
                                CalculateRowAmount(i);
                                GiftClaimed = true;
                                break;
                            }
                            else
                            {
                                // Cancel also ends the loop, so only the first matching row is
                                // ever offered.
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception CheckTheProductInSchemes_Error)
            {
                ZenbeVia.General.ShowMessageBox(CheckTheProductInSchemes_Error.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void CheckTheProductPriceInSchemes(double Qty, double Price)
        {
            try
            {
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    JalroNia.Inventory.Transactions.Class.GiftModel gift = GiftModels.FirstOrDefault();
                    bool res = (gift.ProductBatchID.ToString() == dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString() && gift.ProductID.ToString() == dgvInventory.Rows[i].Cells["ProductID"].Value.ToString() && Convert.ToInt16(dgvInventory.Rows[i].Cells["GiftStatus"].Value) == 1);
                    if (res)
                    {
                        if (Activate)
                        {
                            dgvInventory.Rows[i].Cells["QtyHide"].Value = Qty;
                            dgvInventory.Rows[i].Cells["Qty"].Value = Qty;
                            // Unlike the product mode, the row price becomes the offer's price,
                            // and Rate starts from HideRate.
                            dgvInventory.Rows[i].Cells["Price"].Value = Price;
                            dgvInventory.Rows[i].Cells["Rate"].Value = dgvInventory.Rows[i].Cells["HideRate"].Value;

                            double VAtPer = 0;
                            double Rate = 0;
                            // When the row has a VAT percentage, Rate is recomputed as the price
                            // net of VAT. For example, a price of 105 with 5% VAT gives 105 / 1.05
                            // = 100, which is formatted with DecimalPoints.
                            Rate += ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["VATPERCENTAGE"].Value.ToString());
                            // If VAT is zero or missing, Rate keeps the HideRate value.
                            if (Rate > 0)
                            {
                                VAtPer = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Price"].Value.ToString()) / (1 + (Rate / 100));
                                dgvInventory.Rows[i].Cells["Rate"].Value = VAtPer.ToString(DecimalPoints);
                            }
                            CalculateRowAmount(i);
                            GiftClaimed = true;
                            break;
                        }
                        else
                        {
                            // The prompt shows the gift product's name and the offer price. Only
                            // OK applies the same price and VAT steps as the Activate branch.
                            if (MessageBox.Show("Gift on " + gift.ProductName.ToString() + " Product Price" + " = " + Price.ToString(), ZenbeVia.General.Caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                            {
                                dgvInventory.Rows[i].Cells["QtyHide"].Value = Qty;
                                dgvInventory.Rows[i].Cells["Qty"].Value = Qty;
                                dgvInventory.Rows[i].Cells["Price"].Value = Price;
                                dgvInventory.Rows[i].Cells["Rate"].Value = dgvInventory.Rows[i].Cells["HideRate"].Value;

                                double VAtPer = 0;
                                double Rate = 0;
                                Rate += ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["VATPERCENTAGE"].Value.ToString());
                                if (Rate > 0)
                                {
                                    VAtPer = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Price"].Value.ToString()) / (1 + (Rate / 100));
                                    dgvInventory.Rows[i].Cells["Rate"].Value = VAtPer.ToString(DecimalPoints);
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
            }
            catch (Exception CheckTheProductPriceInSchemes_Error)
            {
                ZenbeVia.General.ShowMessageBox(CheckTheProductPriceInSchemes_Error.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Invoke runs RunGiftCheck on the UI thread, because it touches controls. The background
        /// worker only waits for it to finish.
        /// </summary>
        private void giftChecker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Invoke blocks the worker thread until RunGiftCheck returns on the UI thread.
            this.Invoke(new MethodInvoker(RunGiftCheck));
        }
        private void btnGift_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike checkGiftOnBilling, this does not exclude the "None" mode. If that mode
                // is set, the dialog still appears, but neither branch below runs after OK.
                if (!IsSalesOrder && ZenbeVia.Settings.InventorySettings.GiftOnBilling)
                {
                    if (!GiftClaimed && !isEdit)
                    {
                        DataSet dsProd = new DataSet();
                        // This procedure receives the grand total as @BILLAMT and can return
                        // several offers. All of them go to the offer dialog.
                        object[,] prmArr = new object[,] { { "@BRANCHID", ZenbeVia.General.BRANCHID }, { "@BILLAMT", ZenbeVia.General.Val(lblGrandTotal.Text) } };
                        dsProd = ZenbeVia.DB.ExecuteQuery_SP("spINV_GetMultiOfferProductByBatchOnTransaction", prmArr);
                        if (dsProd.Tables[0].Rows.Count > 0)
                        {
                            frmMultiOfferShowDialog frmOffer = new frmMultiOfferShowDialog(dsProd);
                            if (frmOffer.ShowDialog() == DialogResult.OK)
                            {
                                // The claim and edit state is checked again after the modal dialog
                                // closes. Then the selected card's batch ID is passed to the
                                // loader that matches the GiftOnBillingAs mode, and the panels are
                                // hidden.
                                if (!IsSalesOrder && ZenbeVia.Settings.InventorySettings.GiftOnBilling && ZenbeVia.Settings.InventorySettings.GiftOnBillingAs == "Gift On The Selected Product")
                                {
                                    if (!GiftClaimed && !isEdit)
                                    {
                                        LoadGiftOnProductWithPriceDetailsToGrid(frmOffer.SelectedProductCard.ProductBatchID);
                                        HideAllPanels();
                                    }
                                }
                                else if (!IsSalesOrder && ZenbeVia.Settings.InventorySettings.GiftOnBilling && ZenbeVia.Settings.InventorySettings.GiftOnBillingAs == "Gift On The Selected Product Price")
                                {
                                    if (!GiftClaimed && !isEdit)
                                    {
                                        LoadGiftOnProductDetailsToGrid(frmOffer.SelectedProductCard.ProductBatchID);
                                        HideAllPanels();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception btnGift_Click_Error)
            {
                ZenbeVia.General.ShowMessageBox(btnGift_Click_Error.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void dgvUPI_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Any key press in the UPI grid makes every existing row read-only, so typed keys
                // cannot change entered payments.
                foreach (System.Windows.Forms.DataGridViewRow row in dgvUPI.Rows)
                {
                    row.ReadOnly = true;
                }
            }
            catch (Exception dgvUPI_KeyDown_Error)
            {
                ZenbeVia.General.ShowMessageBox(dgvUPI_KeyDown_Error.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void dgvBankcard_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Any key press in the bank card grid makes every existing row read-only, the same
                // as in the UPI grid.
                foreach (System.Windows.Forms.DataGridViewRow row in dgvBankcard.Rows)
                {
                    row.ReadOnly = true;
                }
            }
            catch (Exception dgvBankcard_KeyDown_Error)
            {
                ZenbeVia.General.ShowMessageBox(dgvBankcard_KeyDown_Error.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
