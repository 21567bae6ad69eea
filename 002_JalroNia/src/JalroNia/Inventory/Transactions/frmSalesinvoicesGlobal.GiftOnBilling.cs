/*
 * Checks and adjusts the sales invoice grid before a bill is finished. It limits the quantity
 * entered against each batch to the stock a stored procedure reports for the branch, and decides
 * whether a party's credit limit lets the bill go on. It also adds or replaces a free gift row
 * chosen from the bill's grand total. The gift code shares the GiftClaimed flag and
 * GiftProductBatchID with the rest of the form: loading a gift sets both, and removing a gift row
 * clears the flag. GiftOnBilling removes the old gift row before loading again when a gift was
 * claimed or the invoice is being edited.
 */
#region using

using System;
using System.Data;
using System.Windows.Forms;
using IxdeNex.Masters;

#endregion

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns false, after a message, when the quantities entered against one batch add up to
        /// more than that batch's stock. Returns true when the check is turned off, the invoice is
        /// a consolidated sales order, every batch fits, or an exception is caught and shown.
        /// </summary>
        private bool ProductQtyLimitinSales()
        {
            if (ZenbeVia.Settings.InventorySettings.SetProductQtyLimitinSales && !IsConsoldateSO)
            {
                try
                {
                    double pQty = 0;
                    double gpQty = 0;
                    double nitem = 0;
                    #region CheckGetProductQty
                    // For each filled row, the stock of its batch is looked up and then every row
                    // with the same BATCHID is summed, so a batch split across several rows is
                    // judged by its total.
                    for (int i = 0; i < dgvInventory.Rows.Count; i++)
                    {
                        nitem = 0;
                        // An empty BATCHID marks the end of the entered rows; nothing below it is
                        // checked.
                        if (dgvInventory.Rows[i].Cells["BATCHID"].FormattedValue.ToString() == "")
                            break;
                        // gpQty holds the row's BATCHID as a number, not a quantity; it is both
                        // the procedure's @BatchID and the key matched in the inner loop.
                        gpQty = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["BATCHID"].Value.ToString());
                        DataSet ds = new DataSet();
                        object[,] cmd = new object[,]{{"@BranchID" , ZenbeVia.General.BRANCHID}
                                                    ,{"@BatchID" , gpQty}
                                                  };
                        ds = ZenbeVia.DB.ExecuteQuery_SP("getProductQtyfromGodown", cmd);
                        // When the procedure returns no row for the batch, that batch is not
                        // checked at all.
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // pQty is the stock, taken from the first column of the first result
                            // row.
                            pQty = ZenbeVia.General.Val(ds.Tables[0].Rows[0][0].ToString());
                            for (int j = 0; j < dgvInventory.Rows.Count; j++)
                            {
                                if (dgvInventory.Rows[j].Cells["BATCHID"].FormattedValue.ToString() == "")
                                    break;
                                if (gpQty == ZenbeVia.General.Val(dgvInventory.Rows[j].Cells["BATCHID"].FormattedValue.ToString()))
                                {
                                    // These tests run before the row's quantity is added. A single
                                    // row over stock fails at once, while nitem still holds only
                                    // the earlier rows of the batch.
                                    if (ZenbeVia.General.Val(dgvInventory.Rows[j].Cells["QTY"].FormattedValue.ToString()) > pQty)
                                    {
                                        ZenbeVia.General.ShowMessageBox("Qty cannot be more than Product Count", ZenbeVia.General.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        return false;
                                    }
                                    else if (nitem > pQty)
                                    {
                                        ZenbeVia.General.ShowMessageBox("Qty cannot be more than Product Count", ZenbeVia.General.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        return false;
                                    }
                                    else
                                        nitem += ZenbeVia.General.Val(dgvInventory.Rows[j].Cells["QTY"].FormattedValue.ToString());
                                }
                            }
                            // Final test on the full sum. Example: stock 10 and two rows of the
                            // batch with 6 and 5. Each row alone passes, nitem becomes 6 then 11,
                            // and 11 > 10 returns false.
                            if (nitem > pQty)
                            {
                                ZenbeVia.General.ShowMessageBox("Qty cannot be more than Product Count in ", ZenbeVia.General.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return false;
                            }
                        }
                    }
                    return true;
                    #endregion
                }
                catch (Exception ex)
                {
                    // The error is shown and control falls through to the final return true.
                    ZenbeVia.General.ShowMessageBox(ex.Message);
                }
            }
            return true;
        }

        /// <summary>
        /// Puts a gift row for the current bill into the grid when gifts on billing are enabled and
        /// the invoice is not a consolidated sales order. The GiftOnBillingAs setting picks the
        /// plain product loader or the priced one; any other value adds nothing.
        /// </summary>
        private void GiftOnBilling()
        {
            #region GiftOnBilling

            if (ZenbeVia.Settings.InventorySettings.GiftOnBilling && ZenbeVia.Settings.InventorySettings.GiftOnBillingAs == "Product" && !IsConsoldateSO)
            {
                if (!GiftClaimed && !isEdit)
                {
                    LoadGiftOnProductDetailsToGrid();
                }
                else
                {
                    // When a gift was already claimed or the invoice is being edited, the old gift
                    // row is removed first, so the gift is chosen again against the current grand
                    // total.
                    RemoveGiftonProductFromGrid();
                    LoadGiftOnProductDetailsToGrid();
                }
            }
            else if (ZenbeVia.Settings.InventorySettings.GiftOnBilling && ZenbeVia.Settings.InventorySettings.GiftOnBillingAs == "Product with Price" && !IsConsoldateSO)
            {
                if (!GiftClaimed && !isEdit)
                {
                    LoadGiftOnProductWithPriceDetailsToGrid();
                }
                else
                {
                    RemoveGiftonProductFromGrid();
                    LoadGiftOnProductWithPriceDetailsToGrid();
                }
            }


            #endregion
        }

        /// <summary>
        /// Returns 0 when a credit limit warning holds the bill, 1 when the bill may go on, and -1
        /// when an exception was caught. It also returns 1 for a consolidated sales order or when
        /// the tender dialog setting is off.
        /// </summary>
        private int Blockcreditcostomer()
        {
            try
            {
                string message = "";
                if (!IsConsoldateSO)
                {
                    if (ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales)
                    {
                        if (ZenbeVia.Settings.AccountsSettings.BlockOnCreditLimit == "Allow with Warning")
                        {
                            // message is passed by ref so the credit check can fill in the text
                            // shown to the user.
                            if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), ref message))
                            {
                                // The warning applies only when the tender leaves part of the
                                // total unpaid. Example: total 1000, cash 600, card 300 gives 1000
                                // > 900, so the message is shown and 0 is returned. With card 400
                                // the sum is 1000, the test fails and the method goes on to return
                                // 1.
                                if (ZenbeVia.General.Val(lblGrandTotal.Text) > ZenbeVia.General.Val(txtCashRcvd.Text) + ZenbeVia.General.Val(txtCardAmt.Text))
                                {
                                    ZenbeVia.General.ShowMessageBox(message + " Do you want to continue?");
                                    return 0;
                                }
                            }
                        }
                        // Under the Block setting the message is shown and control still reaches
                        // return 1.
                        if (ZenbeVia.Settings.AccountsSettings.BlockOnCreditLimit == "Block")
                        {
                            if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), ref message))
                            {
                                ZenbeVia.General.ShowMessageBox(message, ZenbeVia.General.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        return 1;
                    }
                    else
                        return 1;
                }
                else
                    return 1;
            }
            catch (Exception ex)
            {
                // Any failure, such as a party value that Convert.ToInt64 cannot convert, ends
                // here with -1.
                ZenbeVia.General.ShowMessageBox("Biil cannot Save or Print. " + ex.Message, ZenbeVia.General.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return -1;
            }
        }

        /// <summary>
        /// Treats a row as a gift row only when all three marks match: BATCHID equals
        /// GiftProductBatchID, RATE equals GiftProductPrice, and CATDISC holds a positive whole
        /// number. LoadGiftOnProductDetailsToGrid writes the gift quantity into CATDISC.
        /// </summary>
        private void RemoveGiftonProductFromGrid()
        {
            try
            {
                // The upper bound i is read from FirstFreeRow once, before any row is removed.
                for (int i = dgvInventory.FirstFreeRow, j = 0; j < i; j++)
                {
                    if (Convert.ToInt64(dgvInventory.Rows[j].Cells["BATCHID"].Value) == GiftProductBatchID && ZenbeVia.General.Val(dgvInventory.Rows[j].Cells["RATE"].Value) == GiftProductPrice)
                    {
                        int ResQty;
                        // A null or non-integer CATDISC leaves the row in place.
                        if (dgvInventory.Rows[j].Cells["CATDISC"].Value != null && Int32.TryParse(dgvInventory.Rows[j].Cells["CATDISC"].Value.ToString(), out ResQty))
                        {
                            if (ResQty > 0)
                            {
                                dgvInventory.Rows.RemoveAt(j);
                                // GiftClaimed is cleared whenever a gift row has been removed.
                                GiftClaimed = false;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message);
            }
        }

        /// <summary>
        /// Asks a stored procedure for the gift scheme matching the branch and grand total, then
        /// reads the gift quantity and BATCHID from its first row. It loads that product's details
        /// for the selected warehouse. After the user confirms, it writes the product as a new row
        /// at FirstFreeRow with a zero rate.
        /// </summary>
        private void LoadGiftOnProductDetailsToGrid()
        {
            bool autosum = dgvInventory.ShowAutoSummary;
            try
            {
                DataSet ds = new DataSet();
                object[,] cmd = new object[,]{{"@BranchID" , ZenbeVia.General.BRANCHID}
                                              ,{"@Bill_Amount" , ZenbeVia.General.Val(lblGrandTotal.Text)}
                                             };
                ds = ZenbeVia.DB.ExecuteQuery_SP("GetGiftOnBillingSchemeDetails", cmd);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Column 5 of the scheme row is the gift quantity, which is written to both
                    // QTY and CATDISC below.
                    var tktAmt = ZenbeVia.General.Val(ds.Tables[0].Rows[0][5].ToString());
                    // The auto summary is switched off while the gift row is filled and put back
                    // when the method ends.
                    dgvInventory.ShowAutoSummary = false;
                    // An empty BATCHID value makes Convert.ToInt64 throw; the catch shows the
                    // error and finally restores the auto summary.
                    GiftProductBatchID = Convert.ToInt64(ds.Tables[0].Rows[0]["BATCHID"].ToString());
                    DataTable dtgift = new DataTable();

                    // Without a positive quantity and batch, dtgift stays an empty table and the
                    // stock message below is shown.
                    if (tktAmt > 0 && GiftProductBatchID > 0)
                    {
                        dtgift = new Products().GetFreeProductsForSalesTransactionsByCode(GiftProductBatchID, Convert.ToInt32(cbWarehouse.SelectedValue.ToString()));
                    }

                    DataTable dtgiftprd = dtgift;

                    bool qtyCheck = false;

                    if (dtgiftprd.Rows.Count > 0)
                    {
                        // Choosing Cancel leaves both the grid and GiftClaimed unchanged.
                        if (ZenbeVia.General.ShowMessageBox("You got a chance to win " + dtgiftprd.Rows[0][5].ToString(), ZenbeVia.General.Caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            // The row at FirstFreeRow is made current so that CurrentRow below
                            // refers to it.
                            int indx = dgvInventory.FirstFreeRow;
                            dgvInventory.CurrentCell = dgvInventory["PRODUCTCODE", indx];
                            dgvInventory.CurrentRow.Cells["CATEGORY"].Value = dtgiftprd.Rows[0][4].ToString();
                            dgvInventory.CurrentRow.Cells["HSN"].Value = dtgiftprd.Rows[0][3].ToString();
                            dgvInventory.CurrentRow.Cells["particulars"].Value = dtgiftprd.Rows[0][1].ToString();
                            dgvInventory.CurrentRow.Cells["PRODUCTCODE"].Value = dtgiftprd.Rows[0][2].ToString();
                            dgvInventory.CurrentRow.Cells["BATCHID"].Value = dtgiftprd.Rows[0][0].ToString();
                            dgvInventory.CurrentRow.Cells["UNIT"].Value = dtgiftprd.Rows[0][6].ToString();
                            dgvInventory.CurrentRow.Cells["UNITREF"].Value = dtgiftprd.Rows[0][7].ToString();
                            dgvInventory.CurrentRow.Cells["QTY"].Value = tktAmt;
                            // CATDISC carries the gift quantity as the marker that
                            // RemoveGiftonProductFromGrid looks for.
                            dgvInventory.CurrentRow.Cells["CATDISC"].Value = tktAmt;
                            dgvInventory.CurrentRow.Cells["HSNGSTPCT"].Value = dtgiftprd.Rows[0][10].ToString();

                            dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                            if (!qtyCheck)
                            {
                                dgvInventory.CurrentRow.Cells["ISSUEDESCRIPTION"].Value = dtgiftprd.Rows[0][14].ToString();
                                dgvInventory.CurrentRow.Cells["ISSUEORDERREF"].Value = dtgiftprd.Rows[0][9].ToString();
                                dgvInventory.CurrentRow.Cells["ISSUELEDGERCODE"].Value = dtgiftprd.Rows[0][8].ToString();
                                dgvInventory.CurrentRow.Cells["LEDAMOUNT"].Value = ZenbeVia.General.Val(dtgiftprd.Rows[0][13].ToString()).ToString("N2");
                            }
                            else
                            {
                                dgvInventory.CurrentRow.Cells["ISSUEDESCRIPTION"].Value = dtgiftprd.Rows[0][14].ToString();
                                dgvInventory.CurrentRow.Cells["ISSUEORDERREF"].Value = dtgiftprd.Rows[0][9].ToString();
                                dgvInventory.CurrentRow.Cells["ISSUELEDGERCODE"].Value = dtgiftprd.Rows[0][8].ToString();
                                dgvInventory.CurrentRow.Cells["LEDAMOUNT"].Value = ZenbeVia.General.Val(dtgiftprd.Rows[0][13].ToString()).ToString("N2");
                            }
                            dgvInventory.CurrentRow.Cells["BATCHQTY"].Value = 0;
                            dgvInventory.CurrentRow.Cells["MRP"].Value = 0;
                            dgvInventory.CurrentRow.Cells["INDENTNUMBER"].Value = 0;
                            dgvInventory.CurrentRow.Cells["WDISC"].Value = 0;
                            dgvInventory.CurrentRow.Cells["DISC"].Value = 0;
                            // LEDAMOUNT is reset to 0 after the formatted amount written above, so
                            // RATE copies 0 and the gift row carries no price.
                            dgvInventory.CurrentRow.Cells["LEDAMOUNT"].Value = 0;
                            dgvInventory.CurrentRow.Cells["PREVBATCHQTY"].Value = 0;
                            dgvInventory.CurrentRow.Cells["RATE"].Value = dgvInventory.CurrentRow.Cells["LEDAMOUNT"].Value;
                            // Moving to the next row's PRODUCTCODE leaves the cursor on the
                            // following free row.
                            dgvInventory.CurrentCell = dgvInventory["PRODUCTCODE", dgvInventory.CurrentRow.Index + 1];
                            dgvInventory.ShowAutoSummary = autosum;
                            GiftClaimed = true;
                        }
                    }
                    else
                    {
                        ZenbeVia.General.ShowMessageBox("No More Stock left for the product.");
                    }
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message);
            }
            finally
            {
                // Runs on every exit, including Cancel, an empty scheme result and exceptions, so
                // the saved auto summary setting is always put back.
                dgvInventory.ShowAutoSummary = autosum;
            }
        }
    }
}
