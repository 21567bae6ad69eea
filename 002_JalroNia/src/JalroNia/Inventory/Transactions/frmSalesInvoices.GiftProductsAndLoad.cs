/*
 * Adds a free gift line to the sales invoice grid when a stored procedure says the current grand
 * total earns one, and handles several form events. Both gift loaders send the branch and grand
 * total to GetGiftOnProduct_SP, look up the gift batch in the selected warehouse through Products,
 * ask the user to confirm, then fill the grid's first free row and set GiftProductBatchID and
 * GiftClaimed. One writes a zero-priced row; the other writes the procedure's price, takes VAT out
 * of it and recalculates the row. The voucher-number box and its up/down buttons step through
 * saved invoices, and the Load handler applies database-, setting- and right-based switches after
 * Initialize.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using Microsoft.AspNet.SignalR.Client;
using static ZenbeVia.DB;
using Newtonsoft.Json;
using DevExpress.XtraReports.UI;
using JalroNia.EInvoice.KSA;
using static ZenbeVia.General;
using System.Drawing.Printing;
using keypress = System.Windows.Input.Key;
using SendKeys = System.Windows.Forms.SendKeys;
using TaxProEInvoice.API;
using ZenleTo;
using System.IO.Compression;
using Newtonsoft.Json.Linq;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Offers a zero-priced gift row. The procedure's first row supplies both the quantity
        /// (TOTALAMOUNT) and the batch code to look up; any failure along the way is shown to the
        /// user in a message box instead of being thrown.
        /// </summary>
        void LoadGiftOnProductDetailsToGrid()
        {
            bool isShowAutoSum = dgvInventory.ShowAutoSummary;
            try
            {
                DataSet dsGiftOnProduct = new DataSet();
                // The grand total is read back from the label text, so the gift check uses
                // whatever total is on screen when this runs.
                object[,] paramsCheckItemExists = {
                                                    { "@OutletId",General.BRANCHID },
                                                    { "@GrandTotal",General.Val(lblGrandTotal.Text) }
                                            };
                dsGiftOnProduct = DB.ExecuteQuery_SP("GetGiftOnProduct_SP", paramsCheckItemExists);
                // An empty result means no gift rule applies, and the method ends silently with
                // the grid untouched.
                if (dsGiftOnProduct.Tables[0].Rows.Count > 0)
                {
                    double totalAmt = General.Val(dsGiftOnProduct.Tables[0].Rows[0]["TOTALAMOUNT"].ToString());
                    // The grid's auto summary is switched off while cells are filled one by one.
                    // Its earlier state is kept before the try so it can be put back when the
                    // method ends.
                    dgvInventory.ShowAutoSummary = false;
                    // An empty, non-numeric or over-long batch code from the procedure throws here
                    // and is reported by the catch below.
                    GiftProductBatchID = Convert.ToInt64(dsGiftOnProduct.Tables[0].Rows[0]["GiftProductBatchCode"].ToString());
                    DataTable dataTable = new DataTable();
                    // The free-product lookup runs only when both the amount and the batch code
                    // are positive; otherwise the table stays empty and the user sees the no-gift
                    // message below. For example, TOTALAMOUNT 0 with batch 42 skips the lookup.
                    if ((double)totalAmt > 0 && GiftProductBatchID > 0)
                    {
                        // The warehouse combo's selected value must be an integer, or
                        // Convert.ToInt32 throws and the catch reports it.
                        dataTable = new Products().GetFreeProductsForSalesTransactionsByCode(GiftProductBatchID, Convert.ToInt32(cbWarehouse.SelectedValue.ToString()));
                    }
                    if (dataTable.Rows.Count > 0)
                    {
                        // Cancelling leaves the grid and GiftClaimed unchanged; only OK adds the
                        // row.
                        if (General.ShowMessageBox("Claim gifts of Your Purchase of " + dataTable.Rows[0]["PRODUCTNAME"].ToString(), General.Caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.OK)
                        {
                            int curIndex = dgvInventory.FirstFreeRow;
                            // Moving the current cell into the first free row makes CurrentRow
                            // that row, so every CurrentRow write below lands on the new gift
                            // line.
                            dgvInventory.CurrentCell = dgvInventory[AppConstants.COL_ITEMDESCRIPTION, curIndex];
                            dgvInventory.CurrentRow.Cells[AppConstants.COL_ITEMCODE].Value = dataTable.Rows[0]["PRODUCTCODE"].ToString();
                            dgvInventory.CurrentRow.Cells[AppConstants.COL_ITEM].Value = dataTable.Rows[0]["PRODUCTNAME"].ToString();
                            dgvInventory.CurrentRow.Cells[AppConstants.COL_PRODUCTID].Value = dataTable.Rows[0]["PRODUCTCODE"].ToString();
                            dgvInventory.CurrentRow.Cells[AppConstants.COL_ITEMDESCRIPTION].Value = dataTable.Rows[0]["PRODUCTCATEGORYNAME"].ToString();
                            dgvInventory.CurrentRow.Cells[AppConstants.COL_BRAND].Value = dataTable.Rows[0]["PRODUCTCATEGORYID"].ToString();
                            dgvInventory.CurrentRow.Cells[AppConstants.COL_BATCH].Value = dataTable.Rows[0]["BATCHCODE"].ToString();
                            dgvInventory.CurrentRow.Cells[AppConstants.COL_BATCHCODE].Value = dataTable.Rows[0]["BATCHCODE"].ToString();
                            // The procedure's TOTALAMOUNT is used as the gift quantity, in both
                            // the entered and base-unit quantity columns.
                            dgvInventory.CurrentRow.Cells[AppConstants.COL_QUANTITY].Value = totalAmt;
                            dgvInventory.CurrentRow.Cells[AppConstants.COL_QUANTITYINBASE].Value = totalAmt;
                            // The row header shows the 1-based row number, so row index 3 is
                            // labelled "4".
                            dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                            dgvInventory.CurrentRow.Cells[AppConstants.COL_UNIT].Value = dataTable.Rows[0]["UNITNAME"].ToString();
                            dgvInventory.CurrentRow.Cells[AppConstants.COL_UNITID].Value = dataTable.Rows[0]["UNITID"].ToString();
                            // Unit price and VAT are zero, and the base price copies the zero unit
                            // price, so the gift adds nothing to the invoice value.
                            dgvInventory.CurrentRow.Cells[AppConstants.COL_UNITPRICE].Value = 0;
                            dgvInventory.CurrentRow.Cells[AppConstants.COL_VATPERCENTAGE].Value = 0;
                            dgvInventory.CurrentRow.Cells[AppConstants.COL_BASEPRICE].Value = dgvInventory.CurrentRow.Cells[AppConstants.COL_UNITPRICE].Value;
                            // The cursor moves to the next row's points column, leaving the
                            // finished gift row. If the gift row is the grid's last row, the +1
                            // index does not exist and the catch reports the error.
                            dgvInventory.CurrentCell = dgvInventory[AppConstants.COL_POINTSEQTY, dgvInventory.CurrentRow.Index + 1];
                            dgvInventory.ShowAutoSummary = isShowAutoSum;
                            // GiftClaimed records that a gift row was added from this grand total.
                            GiftClaimed = true;
                        }
                    }
                    else
                    {
                        General.ShowMessageBox("There is no gifts for your Purchase Amount.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    }
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
            finally
            {
                dgvInventory.ShowAutoSummary = isShowAutoSum;
            }
        }

        /// <summary>
        /// Priced variant of the gift loader: the procedure also returns PRODUCTPRICE, which is
        /// stored in GiftProductPrice and written as the row's price. Unlike the zero-priced
        /// loader, when no free product is found nothing is shown to the user.
        /// </summary>
        void LoadGiftOnProductWithPriceDetailsToGrid()
        {
            bool isShowAutoSum = dgvInventory.ShowAutoSummary;
            try
            {
                // The numeric format string is used for every price written to the grid, so
                // displayed prices match the application's decimal setting.
                string productQtyNumDigits = ZenbeVia.General.GetNumericFormat();
                DataSet dsGiftOnProduct = new DataSet();
                object[,] paramsCheckItemExists = {
                                                    { "@OutletId",General.BRANCHID },
                                                    { "@GrandTotal",General.Val(lblGrandTotal.Text) }
                                            };
                dsGiftOnProduct = DB.ExecuteQuery_SP("GetGiftOnProduct_SP", paramsCheckItemExists);
                if (dsGiftOnProduct.Tables[0].Rows.Count > 0)
                {
                    double totalAmt = General.Val(dsGiftOnProduct.Tables[0].Rows[0]["TOTALAMOUNT"].ToString());
                    GiftProductPrice = General.Val(dsGiftOnProduct.Tables[0].Rows[0]["PRODUCTPRICE"].ToString());
                    dgvInventory.ShowAutoSummary = false;
                    GiftProductBatchID = Convert.ToInt64(dsGiftOnProduct.Tables[0].Rows[0]["GiftProductBatchCode"].ToString());
                    DataTable dataTable = new DataTable();
                    // The price must be positive too; a zero or missing PRODUCTPRICE means no
                    // lookup, an empty table and no prompt.
                    if ((double)totalAmt > 0 && GiftProductBatchID > 0 && GiftProductPrice > 0)
                    {
                        dataTable = new Products().GetFreeProductsForSalesTransactionsByCode(GiftProductBatchID, Convert.ToInt32(cbWarehouse.SelectedValue.ToString()));
                    }
                    if (dataTable.Rows.Count > 0)
                    {
                        // The prompt shows the product name and the gift price so the user knows
                        // what value will be charged.
                        if (General.ShowMessageBox("Claim gifts of Your Purchase of " + dataTable.Rows[0]["PRODUCTNAME"].ToString() + " and Value " + GiftProductPrice.ToString(),
                            General.Caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly)
                            == DialogResult.OK)
                        {
                            int curIndex = dgvInventory.FirstFreeRow;
                            int firstRow = dgvInventory.CurrentRow.Index;
                            dgvInventory.CurrentCell = dgvInventory[AppConstants.COL_ITEMDESCRIPTION, curIndex];
                            dgvInventory.CurrentRow.Cells[AppConstants.COL_ITEMCODE].Value = dataTable.Rows[0]["PRODUCTCODE"].ToString();
                            dgvInventory.CurrentRow.Cells[AppConstants.COL_ITEM].Value = dataTable.Rows[0]["PRODUCTNAME"].ToString();
                            dgvInventory.CurrentRow.Cells[AppConstants.COL_PRODUCTID].Value = dataTable.Rows[0]["PRODUCTCODE"].ToString();
                            dgvInventory.CurrentRow.Cells[AppConstants.COL_ITEMDESCRIPTION].Value = dataTable.Rows[0]["PRODUCTCATEGORYNAME"].ToString();
                            dgvInventory.CurrentRow.Cells[AppConstants.COL_BRAND].Value = dataTable.Rows[0]["PRODUCTCATEGORYID"].ToString();
                            dgvInventory.CurrentRow.Cells[AppConstants.COL_BATCH].Value = dataTable.Rows[0]["BATCHCODE"].ToString();
                            dgvInventory.CurrentRow.Cells[AppConstants.COL_BATCHCODE].Value = dataTable.Rows[0]["BATCHCODE"].ToString();
                            dgvInventory.CurrentRow.Cells[AppConstants.COL_QUANTITY].Value = totalAmt;
                            dgvInventory.CurrentRow.Cells[AppConstants.COL_QUANTITYINBASE].Value = totalAmt;
                            dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                            dgvInventory.CurrentRow.Cells[AppConstants.COL_UNIT].Value = dataTable.Rows[0]["UNITNAME"].ToString();
                            dgvInventory.CurrentRow.Cells[AppConstants.COL_UNITID].Value = dataTable.Rows[0]["UNITID"].ToString();
                            // The price goes in as formatted text, not as a number, so later reads
                            // parse it back through Val.
                            dgvInventory.CurrentRow.Cells[AppConstants.COL_UNITPRICE].Value = ZenbeVia.General.Val(GiftProductPrice).ToString(productQtyNumDigits);
                            // The VAT percentage is read from the free-product table by column
                            // position rather than by name.
                            dgvInventory.CurrentRow.Cells[AppConstants.COL_VATPERCENTAGE].Value = dataTable.Rows[0][21].ToString();
                            dgvInventory.CurrentRow.Cells[AppConstants.COL_POINTSEQTY].Value = 0;
                            // The base price keeps the price as entered, before VAT is taken out,
                            // so the division below works from the original figure.
                            dgvInventory.CurrentRow.Cells[AppConstants.COL_BASEPRICE].Value = dgvInventory.CurrentRow.Cells[AppConstants.COL_UNITPRICE].Value;
                            double vatInclAmt = 0;
                            double vatPer = 0;
                            vatPer += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[AppConstants.COL_VATPERCENTAGE].Value.ToString());
                            // With no VAT the unit price stays equal to the gift price.
                            if (vatPer > 0)
                            {
                                // The gift price is treated as VAT-inclusive and divided down to a
                                // net unit price. For example, a base price of 115 at 15% gives
                                // 115 / 1.15 = 100.
                                vatInclAmt = ZenbeVia.General.Val((dgvInventory.CurrentRow.Cells[AppConstants.COL_BASEPRICE].Value.ToString())) / ((1 + ((double)vatPer / 100)));
                                dgvInventory.CurrentRow.Cells[AppConstants.COL_UNITPRICE].Value = vatInclAmt.ToString(productQtyNumDigits);
                            }
                            // The cursor moves to the description column of the next row, ready
                            // for the next item.
                            dgvInventory.CurrentCell = dgvInventory[AppConstants.COL_ITEMDESCRIPTION, dgvInventory.CurrentRow.Index + 1];
                            dgvInventory.ShowAutoSummary = isShowAutoSum;
                            // The amount is recalculated for the gift row.
                            CalculateRowAmount(curIndex);
                            GiftClaimed = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
            finally
            {
                dgvInventory.ShowAutoSummary = isShowAutoSum;
            }
        }

        /// <summary>
        /// Steps the voucher number and reloads that invoice. Down stops at 1, so a box holding 1
        /// stays at 1; Up has no upper limit. Errors from the reload are swallowed for Up and Down
        /// but not for Enter.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Val of an empty or non-numeric box is compared against 1 here, and only a
                    // value above 1 is decreased.
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();                        
                        try
                        {
                            // The reload uses the new number already written to txtVrNumber, so
                            // the text must be updated first.
                            LoadInvTransMaster(false, true, 0, "", "", "", null, 0);
                        }
                        catch (Exception)
                        { }
                    }
                    break;

                case Keys.Up:
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();                    
                    try
                    {
                        LoadInvTransMaster(false, true, 0, "", "", "", null, 0);
                    }
                    catch (Exception)
                    { }
                    break;

                case Keys.Enter:
                    // Enter reloads the typed number with no catch, so a failed load reaches the
                    // caller.
                    LoadInvTransMaster(false, true, 0, "", "", "", null, 0);
                    break;
            }
        }

        /// <summary>
        /// The up button reuses the key handler by faking an Up key press, so both paths step the
        /// number the same way.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The down button fakes a Down key press, so it also stops at voucher number 1.
        /// </summary>
        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each edit box for quantity, price, discount and VAT recalculates through
        /// CalculateRowAmount with -1, unlike the gift path, which passes the gift row's index.
        /// </summary>
        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }

        private void txtUnitPrice_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }

        private void txtDisc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }

        private void txtVATPerc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }

        /// <summary>
        /// Initialize runs first, and the later steps change the controls it has set up. Several
        /// switches depend on the exact database identifier string.
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            Initialize();

            if (General.DBID_VALUE.Trim() == "29C3EA191C81B10E736B66A4D64C2D19")
            {
                rbCash.Visible = rbCredit.Visible= true;
            }

            if (General.DBID_VALUE == "8A2e8bc99557485f8A4d636B6f1a2f15")
            {
                if (General.USERTYPECODE == "-1" || General.USERTYPECODE == "1001")
                {
                    btnSettings.Visible = true;
                }
                else
                {
                    btnSettings.Visible = false;
                }
            }

            // The bill discount boxes are locked when the setting holds "1" or "True"; any other
            // value leaves them as Initialize set them.
            if (InventorySettings.BlockBillDiscount == "1" || InventorySettings.BlockBillDiscount == "True")
            {
                txtBillDiscPerc.Enabled = txtBillDiscount.Enabled = false;
            }
            // A user with the blocked-discount right for this form is locked out of bill discounts
            // even when the setting allows them.
            if (UserRights.HasBlockedDiscountRight(this.FormCode))
            {
                txtBillDiscPerc.Enabled = txtBillDiscount.Enabled = false;
            }

            // The KSA e-invoice configuration is loaded only when the main setting turns it on.
            if (MainSettings.MaintainKSAEInvoice)
                EGSCertifiacate.GetConfigData(SYSTEMCODE, true);

            // A default customer is set only when the form is not being opened by another
            // transaction, so an invoking caller's party is kept.
            if (isInvokingTrans == false)
            {
                if (General.DBID_VALUE.Trim() == "20B7FBC1B6DD667F913D8E5E2731014C" || General.DBID_VALUE.Trim() == "277E10403A5260C4249DA3F76F20DFAB" || General.DBID_VALUE.Trim() == "00000000000000000000000000000000")
                {
                    cbParty.SelectedValue = AccountsSettings.DefaultCustomerLedgerID;
                }
                // When this setting is on, the default customer is applied unless the user has
                // ticked the box to skip it.
                if (AccountsSettings.SetDefaultCustomerInSales)
                {
                    if (!chkNotSetDefaultCustomer.Checked)
                    {
                        cbParty.SelectedValue = AccountsSettings.DefaultCustomerLedgerID;
                    }
                }
            }


            if (General.DBID_VALUE == "35a460c026d645eebab007c55d509f96")
            {
                chkPrintAfterSave.Enabled = false;
            }

            // Opening the form is logged as an ADD action against the voucher prefix and number as
            // they stand after Initialize.
            SaveUserActions(ActionCodes.ADD, this.FormCode, ActionNumberFormat.DDMM_NUM, txtVrPrefix.Text + txtVrNumber.Text);

            SetInsearchOption();

            // For CountryID 1 the button that shows the amount panels is hidden.
            if (MainSettings.CountryID == 1)
            {
                btnSrAmtPnlsShow.Visible = false;
            }
        }

        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {

        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Double-clicking a batch row passes it on to ProductBatchDetailsToGrid.
        /// </summary>
        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();
        }
    }
}
