/*
 * Runs part of a sales invoice form. It adds a free-of-charge row to the inventory grid and keeps
 * a set of option checkboxes and a decimal-point combo in one-line text files in the working
 * directory. It also toggles the search and warehouse-stock panels, spreads a bill discount over
 * the item rows, saves invoices as cash or credit, applies gift coupons, and prints. Each option
 * has a reader that sets its control from a file and a change handler that writes the same file
 * back. Read and write failures are swallowed, so a missing or unreadable file leaves the control
 * as it was.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Data.SqlClient;
using IxdeNex;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using CydaVo.Masters;
using JalroNia.Accounts.Masters;
using JalroNia.Inventory.Masters;
using JalroNia.General;



namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the grid's first free row from the first row of dt and gives the item a zero rate,
        /// discount, tax and amount. An empty dt throws on Rows[0], and the catch reports it in a
        /// message box.
        /// </summary>
        private void AddFOCItem(DataTable dt, double balQty, long mainBatch)
        {
            try
            {
                // The grid's auto summary is turned off while the row is being filled and set back
                // to its earlier value near the end.
                bool AutoSummary = dgvInventory.ShowAutoSummary;
                dgvInventory.ShowAutoSummary = false;
                int RowPosition = dgvInventory.FirstFreeRow;
                // Moving the current cell to the Barcode column of the free row makes that row
                // CurrentRow, and every write below goes to CurrentRow.
                dgvInventory.CurrentCell = dgvInventory["Barcode", RowPosition];
                {
                    dgvInventory.CurrentRow.Cells["warehouseinternalcode"].Value = dt.Rows[0]["warehouseinternalcode"].ToString();
                }
                dgvInventory.CurrentRow.Cells["ItemName"].Value = dt.Rows[0]["productname"].ToString();
                dgvInventory.CurrentRow.Cells["Size"].Value = dt.Rows[0]["Size"].ToString();
                dgvInventory.CurrentRow.Cells["Barcode"].Value = dt.Rows[0]["refbarcode"].ToString();
                dgvInventory.CurrentRow.Cells["productinternalcode"].Value = dt.Rows[0]["productinternalcode"].ToString();
                dgvInventory.CurrentRow.Cells["Color"].Value = dt.Rows[0]["Color"].ToString();
                dgvInventory.CurrentRow.Cells["ItemCode"].Value = dt.Rows[0]["productcode"].ToString();
                dgvInventory.CurrentRow.Cells["TaxMethod"].Value = dt.Rows[0]["taxmethod"].ToString();
                dgvInventory.CurrentRow.Cells["Quantity"].Value = balQty;
                // The row header shows a 1-based row number, so grid index 4 shows as "5".
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                dgvInventory.CurrentRow.Cells["SubBatch"].Value = dt.Rows[0]["productsubbatch"].ToString();
                dgvInventory.CurrentRow.Cells["SatInfo"].Value = dt.Rows[0]["productsatinfo"].ToString();
                dgvInventory.CurrentRow.Cells["Unit"].Value = dt.Rows[0]["productunit"].ToString();
                dgvInventory.CurrentRow.Cells["Amount"].Value = General.Val(dt.Rows[0]["refquantity"].ToString()).ToString("0.0");
                dgvInventory.CurrentRow.Cells["Rate"].Value = 0;
                dgvInventory.CurrentRow.Cells["DiscountPer"].Value = 0;
                dgvInventory.CurrentRow.Cells["Tax"].Value = 0;
                dgvInventory.CurrentRow.Cells["Amount"].Value = 0;
                dgvInventory.CurrentRow.Cells["Discount"].Value = 0;
                // Amount was set to 0 just above, so ItemTotal also ends up 0 for a free item.
                dgvInventory.CurrentRow.Cells["ItemTotal"].Value = dgvInventory.CurrentRow.Cells["Amount"].Value;
                dgvInventory.CurrentCell = dgvInventory["Barcode", dgvInventory.CurrentRow.Index];
                // Save, edit and delete are disabled only when the user has add rights for this
                // form and the main setting for maintaining inventory transaction entries is off.
                if (UserRights.HasAddRight(FormCode))
                {
                    if (Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
                    {
                        btnSave.Enabled = false;
                        btnEdit.Enabled = false;
                        btnDelete.Enabled = false;
                    }
                }
                dgvInventory.ShowAutoSummary = AutoSummary;
                // Leaves the cursor on the Barcode cell of the next free row, ready for the next
                // item.
                dgvInventory.CurrentCell = dgvInventory["Barcode", dgvInventory.FirstFreeRow];

            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Reads the first line of the file as a boolean, which accepts "True" or "False" in any
        /// case. An empty file gives a null line, and Convert.ToBoolean turns null into false. A
        /// missing file throws, and the checkbox keeps its designer value.
        /// </summary>
        private void setIntialFocusToCustomer()
        {
            try
            {
                string strNod = "";
                StreamReader sr = new StreamReader("SetIntialFocusToCustomer.txt");
                strNod = sr.ReadLine();
                sr.Close();
                chkIntialFocusToCustomer.Checked = System.Convert.ToBoolean(strNod);
                // The customer combo gets focus only when the stored option is true.
                if (chkIntialFocusToCustomer.Checked == true)
                {
                    cbParty.Focus();
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Same pattern: the stored flag sets the checkbox, and the salesman combo is enabled only
        /// when it is true.
        /// </summary>
        private void EnableSalesMan()
        {
            try
            {
                string strNod = "";
                StreamReader sr = new StreamReader("EnableSalesMan.txt");
                strNod = sr.ReadLine();
                sr.Close();
                chkEnableSalesMan.Checked = System.Convert.ToBoolean(strNod);
                if (chkEnableSalesMan.Checked == true)
                {
                    cbSalesMan.Enabled = true;
                }
                else
                {
                    cbSalesMan.Enabled = false;
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Restores the code-search option from its file. Only the checkbox is set here.
        /// </summary>
        private void EnableCodeSearchInNameColumn()
        {
            try
            {
                string strNod = "";
                StreamReader sr = new StreamReader("SearchCode.txt");
                strNod = sr.ReadLine();
                sr.Close();
                chkCodeSearch.Checked = System.Convert.ToBoolean(strNod);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Restores the option that opens the search popup automatically.
        /// </summary>
        private void ShowSearchPopupWindowAutomatically()
        {
            try
            {
                string strNod = "";
                StreamReader sr = new StreamReader("ShowSearchWindowAutomatically.txt");
                strNod = sr.ReadLine();
                sr.Close();
                chkShowSearchPopupWindowAutomatically.Checked = System.Convert.ToBoolean(strNod);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Restores the option not to set a default customer.
        /// </summary>
        private void ShowNotSetDefaultCustomer()
        {
            try
            {
                string strNod = "";
                StreamReader sr = new StreamReader("ShowNotSetDefaultCustomer.txt");
                strNod = sr.ReadLine();
                sr.Close();
                chkNotSetDefaultCustomer.Checked = System.Convert.ToBoolean(strNod);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Restores the option that blocks zero-value entries.
        /// </summary>
        private void BlockZeroFigureEntry()
        {
            try
            {
                string strNod = "";
                StreamReader sr = new StreamReader("BlockZeroEntry.txt");
                strNod = sr.ReadLine();
                sr.Close();
                chkBlockZeroEntry.Checked = System.Convert.ToBoolean(strNod);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Restores the option that allows a cash receipt larger than the bill.
        /// </summary>
        private void AllowExcessCashReceipt()
        {
            try
            {
                string strNod = "";
                StreamReader sr = new StreamReader("AllowExcessCashReceiptinSales.txt");
                strNod = sr.ReadLine();
                sr.Close();
                chkExcessCashRcpt.Checked = System.Convert.ToBoolean(strNod);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Copies the stored line into the combo's text without checking it. An empty file gives
        /// null, so the ToString call throws and is swallowed.
        /// </summary>
        private void QtyDecimalPoint()
        {
            try
            {
                string strNod = "";
                StreamReader sr = new StreamReader("DecimalPoint.txt");
                strNod = sr.ReadLine();
                sr.Close();
                cbQtyDecimalPoint.Text = strNod.ToString();
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// StreamWriter(path) creates or overwrites the file, so it always holds just the latest
        /// "True" or "False" that the matching reader expects.
        /// </summary>
        private void chkClearDetailsAfterSave_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw = new StreamWriter("ClearDetailsAfterSave.txt");
                sw.WriteLine(chkClearDetailsAfterSave.Checked.ToString());
                sw.Close();
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// ItemSearch records whether the search panel is open. Each click flips it, and closing
        /// the panel also clears the barcode search text.
        /// </summary>
        private void tsbSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (ItemSearch == false)
                {
                    ItemSearch = true;
                    pnlSearch.Visible = true;
                    pnlSearch.BringToFront();
                    txtFindBarcode.Visible = true;
                    txtFindBarcode.Focus();
                }
                else
                {
                    pnlSearch.Visible = false;
                    ItemSearch = false;
                    txtFindBarcode.Text = "";
                }
            }
            catch (Exception ex)
            {
            }
        }
        private void chkEnableVrPrefix_CheckedChanged(object sender, EventArgs e)
        {
            txtVrPrefix.Enabled = chkEnableVrPrefix.Checked;
        }
        /// <summary>
        /// Enter in the reference number box sends focus on to the item grid.
        /// </summary>
        private void txtRefNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                dgvInventory.Focus();
        }
        private void chkIntialFocusToCustomer_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw = new StreamWriter("SetIntialFocusToCustomer.txt");
                sw.WriteLine(chkIntialFocusToCustomer.Checked.ToString());
                sw.Close();
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// If no item is selected, SelectedItem is null, the write throws, and the file is left as
        /// it was.
        /// </summary>
        private void cbQtyDecimalPoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw = new StreamWriter("DecimalPoint.txt");
                sw.WriteLine(cbQtyDecimalPoint.SelectedItem.ToString());
                sw.Close();
            }
            catch (Exception ex)
            {

            }
        }
        private void chkExcessCashRcpt_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw = new StreamWriter("AllowExcessCashReceiptinSales.txt");
                sw.WriteLine(chkExcessCashRcpt.Checked.ToString());
                sw.Close();
            }
            catch (Exception ex)
            {

            }
        }
        private void chkEnableSalesMan_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw = new StreamWriter("EnableSalesMan.txt");
                sw.WriteLine(chkEnableSalesMan.Checked.ToString());
                sw.Close();
            }
            catch (Exception ex)
            {

            }
        }
        private void chkBlockZeroEntry_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw = new StreamWriter("BlockZeroEntry.txt");
                sw.WriteLine(chkBlockZeroEntry.Checked.ToString());
                sw.Close();
            }
            catch (Exception ex)
            {

            }
        }
        private void chkCodeSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw = new StreamWriter("SearchCode.txt");
                sw.WriteLine(chkCodeSearch.Checked.ToString());
                sw.Close();
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// The checkbox first decides whether the number box is editable, then two rules override
        /// it. For database id "CLPL" the prefix is always locked. When editing, users whose type
        /// is neither "Admin" nor "SADM" can change neither the prefix nor the number.
        /// </summary>
        private void chkVouhcerPrefixNo_CheckedChanged(object sender, EventArgs e)
        {
            txtVrNumber.Enabled = chkVouhcerPrefixNo.Checked;
            if (General.DBID_VALUE == "CLPL")
            {
                txtVrPrefix.Enabled = false;
            }
            if (isEdit == true)
            {
                if (General.USERTYPECODE != "Admin" && General.USERTYPECODE != "SADM")
                {
                    txtVrPrefix.Enabled = false;
                    txtVrNumber.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Writes the show-rate-before-tax print option, which ShowRateBeforeTax reads back.
        /// </summary>
        private void chkShowRateBeforeTax_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw = new StreamWriter("InvoicePrintingShowRateBeforeTax.txt");
                sw.WriteLine(chkShowRateBeforeTax.Checked.ToString());
                sw.Close();
            }
            catch (Exception ex)
            {

            }
        }
        private void ShowRateBeforeTax()
        {
            try
            {
                string strNod = "";
                StreamReader sr = new StreamReader("InvoicePrintingShowRateBeforeTax.txt");
                strNod = sr.ReadLine();
                sr.Close();
                chkShowRateBeforeTax.Checked = System.Convert.ToBoolean(strNod);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Prints the saved invoice in "Normal" mode. The second menu item below differs only by
        /// passing "Disk".
        /// </summary>
        private void mnuPrintInvoice2_Click(object sender, EventArgs e)
        {
            try
            {
                PrintVoucher(InvTransMasterID, true, "Normal");
            }
            catch (Exception ex)
            {
            }
        }
        private void mnuPrintInvoice3_Click(object sender, EventArgs e)
        {
            try
            {
                PrintVoucher(InvTransMasterID, true, "Disk");
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Splits the bill discount over rows 0 to FirstFreeRow-1 in proportion to each row's
        /// ItemTotal. Example: discount 30, rows 200 and 100, total 300. Row 1 gets 66.67% of it,
        /// which is 20, or 10% of its price. Row 2 gets 10, also 10%. Each row stores the percent
        /// in Discount and the amount in DisInPrice, then is recalculated.
        /// </summary>
        private void btnApplydiscountstoItems_Click(object sender, EventArgs e)
        {
            try
            {
                int _Counter = 0;
                _Counter = dgvInventory.FirstFreeRow;
                double _BillDisc = 0,
                    _TotalFigureOfAllItems = 0,
                    _GrossAmount = 0,
                    _PerciantageOFItemBaseAmount = 0,
                    _BillDiscForTheItem = 0,
                    _DiscounForItemInPrice = 0;
                _BillDisc = General.Val(txtBillDiscount.Text);
                // A zero discount, once confirmed, resets every row's discount to 0.
                if (_BillDisc == 0)
                {
                    if (General.ShowMessageBox("Disacount textbox contains nothing,\nDo you really want to reverse discount of all items?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                    {
                        return;
                    }
                }
                // The flag stays true while rows are recalculated and is cleared after the loop.
                // The bill discount box is zeroed after its value has been read, so it is not
                // applied again on top of the row discounts.
                ReverseDiscountClicked = true;
                txtBillDiscount.Text = "0.00";
                // For the "GOLD" database the base total comes from the ItemTotalPrint summary.
                // Otherwise it comes from ItemTotal.
                if (General.DBID_VALUE.Trim() == "GOLD")
                {
                    _TotalFigureOfAllItems = General.Val(dgvInventory.GetSummaryValue("ItemTotalPrint"));
                }
                else
                {
                    _TotalFigureOfAllItems = General.Val(dgvInventory.GetSummaryValue("ItemTotal"));
                }
                for (int _RowIndex = 0; _RowIndex < _Counter; _RowIndex++)
                {
                    _GrossAmount = General.Val(dgvInventory.Rows[_RowIndex].Cells["ItemTotal"].FormattedValue);
                    // Rows with a zero ItemTotal get a zero share, which also avoids dividing by
                    // zero in the next percent step.
                    _PerciantageOFItemBaseAmount = _GrossAmount == 0 ? 0 : (_GrossAmount / _TotalFigureOfAllItems) * 100;
                    _BillDiscForTheItem = (_BillDisc * _PerciantageOFItemBaseAmount) / 100;
                    _DiscounForItemInPrice = _GrossAmount == 0 ? 0 : (_BillDiscForTheItem / _GrossAmount) * 100;
                    dgvInventory.Rows[_RowIndex].Cells["Discount"].Value = _DiscounForItemInPrice.ToString(DecimalPoints);
                    dgvInventory.Rows[_RowIndex].Cells["DisInPrice"].Value = _BillDiscForTheItem.ToString(DecimalPoints);
                    // A zero percent forces DisInPrice to a plain "0" instead of the formatted
                    // value.
                    if (_DiscounForItemInPrice == 0)
                        dgvInventory.Rows[_RowIndex].Cells["DisInPrice"].Value = "0";
                    CalculateRowAmount(_RowIndex);
                }


                ReverseDiscountClicked = false;
                txtBillDiscPerc.Text = "0.00";
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// The clicked button's Tag picks the query. "TotalStock" lists stock per warehouse by
        /// product internal code. Any other tag lists branch stock by warehouse and barcode. Each
        /// click toggles the panel, and the query runs only when the panel opens.
        /// </summary>
        private void btnStockList_Click(object sender, EventArgs e)
        {
            try
            {
                string _Type = ((ZenbeVia.Windows.Forms.Button)sender).Tag.ToString();
                pnlWarehouseStock.Visible = !pnlWarehouseStock.Visible;
                if (pnlWarehouseStock.Visible == true)
                {
                    pnlWarehouseStock.BringToFront();
                    DataSet dsWarehouseStock = new DataSet();
                    long _ProductCode = 0;
                    _ProductCode = Convert.ToInt64(dgvInventory.CurrentRow.Cells["productinternalcode"].Value.ToString());
                    string _ProductName = dgvInventory.CurrentRow.Cells["ItemName"].Value.ToString();
                    string _WhInternalCode = dgvInventory.CurrentRow.Cells["warehouseinternalcode"].Value.ToString();
                    string _BarCode = dgvInventory.CurrentRow.Cells["Barcode"].Value.ToString();
                    if (_Type == "TotalStock")
                    {
                        dsWarehouseStock = new Products().GetAllProductStockWarehouseWise(_ProductCode);
                        // The stock grid is rebound only when rows come back. Otherwise it keeps
                        // whatever it showed before.
                        if (dsWarehouseStock.Tables.Count > 0)
                            if (dsWarehouseStock.Tables[0].Rows.Count > 0)
                            {
                                lblWarehouseStockProductName.Text = _ProductName;
                                dgvWarehouseStock.DataSource = dsWarehouseStock.Tables[0];
                                dgvWarehouseStock.Columns["warehouseinternalcode"].Visible = false;
                            }
                    }
                    else
                    {
                        // The branch key is "1" put in front of the warehouse code, so warehouse
                        // "5" becomes 15.
                        dsWarehouseStock = new Products().GetAllBranchProductStock(Convert.ToInt64("1" + _WhInternalCode), _BarCode);
                        if (dsWarehouseStock.Tables.Count > 0)
                            if (dsWarehouseStock.Tables[0].Rows.Count > 0)
                            {
                                lblWarehouseStockProductName.Text = _ProductName;
                                dgvWarehouseStock.DataSource = dsWarehouseStock.Tables[0];
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as no current row or an empty cell, simply hides the panel.
                pnlWarehouseStock.Visible = false;
            }
        }
        /// <summary>
        /// Marks the invoice as fully paid in cash with the grand total text, sets cashcredit, and
        /// saves through the normal save handler.
        /// </summary>
        private void btnCash_Click(object sender, EventArgs e)
        {
            chkCashRcvd.Checked = true;
            txtCashRcvd.Text = lblGrandTotal.Text;
            cashcredit = true;
            btnSave_Click(null, null);

        }
        /// <summary>
        /// Credit sale: no cash received, then the same save path.
        /// </summary>
        private void btnCredit_Click(object sender, EventArgs e)
        {
            chkCashRcvd.Checked = false;
            txtCashRcvd.Text = "0";
            cashcredit = true;
            btnSave_Click(null, null);
        }
        private void printAddressLabelToolStripMenuItem_Click(object sender, EventArgs e)
        {

            frmPrintAddressLabel frmPrintAddLabel = new frmPrintAddressLabel();
            frmPrintAddLabel.ShowDialog();
        }
        /// <summary>
        /// Gift coupons can only be added when the party ledger falls under cash or bank, unless
        /// IsCSI is set.
        /// </summary>
        private void mnuGiftCoupons_Click(object sender, EventArgs e)
        {
            if (new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)) == false)
            {
                if (!IsCSI)
                {
                    General.ShowMessageBox("Warning: This customer is not applicable for adding gift coupon.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
            }
            string _CouponAmt = lblCouponAmt.Text;
            // The selector receives the grand total and fills dtCouponDetails by reference. Its
            // first row supplies the coupon amount, and the card number is written into the party
            // name box.
            new frmGiftCouponSelector(lblGrandTotal.Text, ref dtCouponDetails).ShowDialog();
            if (dtCouponDetails.Rows.Count > 0)
            {
                _CouponAmt = dtCouponDetails.Rows[0]["couponamount"].ToString();
                txtPartyName.Text = dtCouponDetails.Rows[0]["cardnumber"].ToString();
            }
            else
            {
                // No selected coupon means a coupon amount of 0, and the totals are recalculated
                // either way.
                _CouponAmt = "0";
            }
            lblCouponAmt.Text = _CouponAmt;
            CalculateTotal();
        }
        private void lblCouponAmt_Click(object sender, EventArgs e)
        {

        }
        private void txtCardAmt_TextChanged(object sender, EventArgs e)
        {

        }
        private void ChkTemporaryVATNumber_CheckedChanged(object sender, EventArgs e)
        {
            txtVatNumber.Enabled = chkTemporaryVATNumber.Checked;
        }
        private void ChkRoundOff_CheckedChanged(object sender, EventArgs e)
        {
            // The round-off checkbox changes totals only for the "GOLD" database.
            if (General.DBID_VALUE.Trim() == "GOLD")
            {
                CalculateTotal();
            }
        }
        private void PrintStdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintVoucher_Std(InvTransMasterID);
        }
        /// <summary>
        /// Prints through the invoice print form, then logs a user action. For type "SI", form "F",
        /// prefix "A" and number "12", the log text is "Invoiceno: SI-F-A12".
        /// </summary>
        private void PrintVoucher_Std(long _InvTransMasterID)
        {
            new frmInvoicePrintDevExpress().PrintVoucher_Std(_InvTransMasterID, VOUCHERTYPE, FORMTYPE, CUSTOMER_TYPE, txtVrPrefix.Text, txtVrNumber.Text, chkPrintPreview.Checked);
            General.SaveUserActions("Invoiceno: " + VOUCHERTYPE + "-" + FORMTYPE + "-" + txtVrPrefix.Text + txtVrNumber.Text, "1", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }
        /// <summary>
        /// Sets the global PDF_CREATING_FOR_SMS flag and clears the stored PDF content before
        /// generating, so no earlier invoice's content is left in it. Preview is always off here.
        /// </summary>
        private void pdfPrintVoucher_Std(long _InvTransMasterID)
        {
            General.PDF_CREATING_FOR_SMS = true;
            General.INV_TO_SMS_PDF_FILE_CONTENT = null;
            new frmInvoicePrintDevExpress().PdfPrintVoucher_Std(_InvTransMasterID, VOUCHERTYPE, FORMTYPE, CUSTOMER_TYPE, txtVrPrefix.Text, txtVrNumber.Text, false);
        }
    }
}
