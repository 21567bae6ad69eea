/*
 * Handles the sales invoice form's toolbar toggles, saved preferences, print menus and several
 * quick actions. Most preference handlers write a checkbox or combo value as one line to its own
 * .dat file in the application startup folder, and matching loaders read the first line back and
 * set the checkbox. Read and write errors are swallowed, so a missing or unreadable file leaves
 * the control as it is. Print entries pass InvTransMasterID to PrintVoucher, the DevExpress
 * invoice printer or PrintTrans, and some log a "PRT" action. The bill-discount, cash/credit and
 * clone actions change grid rows or form state and then hand off to CalculateRowAmount,
 * CalculateTotal or btnSave_Click.
 */
#region Using Directives
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;
using System.Threading;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using System.Net.Sockets;
using System.Security.Cryptography;
using SevenZip;

#endregion

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// ItemSearch records whether the barcode search panel is open, and each click flips it.
        /// Opening brings pnlSearch to the front and focuses txtFindBarcode. Closing clears the
        /// typed barcode so the next open starts empty.
        /// </summary>
        private void tsbSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ItemSearch)
                {
                    this.ItemSearch = true;
                    pnlSearch.Visible = true;
                    this.pnlSearch.BringToFront();
                    this.txtFindBarcode.Visible = true;
                    this.txtFindBarcode.Focus();
                }
                else
                {
                    pnlSearch.Visible = false;
                    this.ItemSearch = false;
                    this.txtFindBarcode.Text = "";
                }
            }
            catch (Exception) { }
        }
        
        private void chkEnableVrPrefix_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Creating the StreamWriter with only a path overwrites the file, so it only ever
                // holds the latest value, written as "True" or "False".
                StreamWriter sw = new StreamWriter(Application.StartupPath + "\\Bills.dat");
                sw.WriteLine(((bool)chkEnableVrPrefix.Checked).ToString());
                sw.Close();
            }
            catch (System.Exception) { }
            // This sits outside the try, so it runs even when the file write fails. The prefix box
            // and the transaction date are enabled or disabled together.
            this.txtVrPrefix.Enabled = dtpTransDate.Enabled = chkEnableVrPrefix.Checked;
        }

        /// <summary>
        /// Reads back the value saved by chkEnableVrPrefix_CheckedChanged. Convert.ToBoolean
        /// returns false for a null line (an empty file). Text other than "True" or "False" throws
        /// FormatException, which is swallowed, and a missing file is swallowed the same way,
        /// leaving the checkbox unchanged.
        /// </summary>
        private void EnableVrPrefix()
        {
            try
            {
                string result = "";
                System.IO.StreamReader sr = new System.IO.StreamReader(Application.StartupPath + "\\Bills.dat");
                result = sr.ReadLine();
                sr.Close();
                this.chkEnableVrPrefix.Checked = Convert.ToBoolean(result);
            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// Enter in the reference number box moves straight to the item grid.
        /// </summary>
        private void txtRefNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                dgvInventory.Focus();
        }

        private void chkIntialFocusToCustomer_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Stores the initial-focus-to-customer choice in its own file, in the same
                // one-line "True"/"False" form as the other preferences.
                StreamWriter sw = new StreamWriter(Application.StartupPath + "\\QXb.dat");
                sw.WriteLine(((bool)chkIntialFocusToCustomer.Checked).ToString());
                sw.Close();
            }
            catch (System.Exception) { }
        }

        private void cbQtyDecimalPoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw = new StreamWriter(Application.StartupPath + "\\qpont.dat");
                // If nothing is selected, SelectedItem is null and the call throws. The catch then
                // skips the write, so the file keeps its previous value.
                sw.WriteLine(((string)this.cbQtyDecimalPoint.SelectedItem.ToString()));
                sw.Close();
            }
            catch (System.Exception) { }
        }

        private void chkExcessCashRcpt_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw = new StreamWriter(Application.StartupPath + "\\cexs.dat");
                sw.WriteLine(((bool)this.chkExcessCashRcpt.Checked).ToString());
                sw.Close();
            }
            catch (System.Exception) { }
        }

        private void chkEnableSalesMan_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw = new StreamWriter(Application.StartupPath + "\\ensale.dat");
                sw.WriteLine(((bool)this.chkEnableSalesMan.Checked).ToString());
                sw.Close();
            }
            catch (System.Exception) { }
        }

        private void chkBlockZeroEntry_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw = new StreamWriter(Application.StartupPath + "\\BlkZR.dat");
                sw.WriteLine(((bool)this.chkBlockZeroEntry.Checked).ToString());
                sw.Close();
            }
            catch (System.Exception) { }
        }

        private void chkCodeSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw = new StreamWriter(Application.StartupPath + "\\lpost.dat");
                sw.WriteLine(((bool)this.chkCodeSearch.Checked).ToString());
                sw.Close();
            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// The order of steps decides the result. txtVrNumber first follows the checkbox, then the
        /// DBID check turns the prefix off, and in edit mode any user type other than "1" or "0"
        /// has both boxes disabled. Example: checked, editing, user type "2" leaves txtVrNumber
        /// disabled.
        /// </summary>
        private void chkVouhcerPrefixNo_CheckedChanged(object sender, EventArgs e)
        {
            this.txtVrNumber.Enabled = chkVouhcerPrefixNo.Checked;
            if (ZenbeVia.General.DBID_VALUE == "4" || ZenbeVia.General.DBID_VALUE == "5")
            {
                txtVrPrefix.Enabled = false;
            }
            if (isEdit)
            {
                if (ZenbeVia.General.USERTYPECODE != "1" && ZenbeVia.General.USERTYPECODE != "0")
                {
                    txtVrPrefix.Enabled = false;
                    txtVrNumber.Enabled = false;
                }
            }
        }

        private void chkShowRateBeforeTax_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw = new StreamWriter(Application.StartupPath + "\\brtax.dat");
                sw.WriteLine(((bool)this.chkShowRateBeforeTax.Checked).ToString());
                sw.Close();
            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// Same load pattern as EnableVrPrefix, for the value saved in brtax.dat.
        /// </summary>
        private void ShowRateBeforeTax()
        {
            try
            {
                string result = "";
                System.IO.StreamReader sr = new System.IO.StreamReader(Application.StartupPath + "\\brtax.dat");
                result = sr.ReadLine();
                sr.Close();
                this.chkShowRateBeforeTax.Checked = Convert.ToBoolean(result);
            }
            catch (System.Exception) { }
        }

        private void mnuPrintInvoice2_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints the current voucher with layout code "2". Any failure inside PrintVoucher
                // is silently ignored.
                PrintVoucher(InvTransMasterID, true, "2");
            }
            catch (System.Exception) { }
        }

        private void mnuPrintInvoice3_Click(object sender, EventArgs e)
        {
            try
            {
                // Same as the entry above, with layout code "3".
                PrintVoucher(InvTransMasterID, true, "3");
            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// Spreads the bill discount over the grid rows in proportion to each row's amount.
        /// Example: a discount of 30 over rows of 100 and 200 (total 300) gives shares of 33.33%
        /// and 66.67%, discounts of 10 and 20, and 10% for both rows. The result is always the
        /// discount divided by the total, times 100.
        /// </summary>
        private void btnApplydiscountstoItems_Click(object sender, EventArgs e)
        {
            try
            {
                int rCnt = 0;
                rCnt = dgvInventory.FirstFreeRow;
                double billDiscount = 0, totalAmnt = 0, amnt = 0, amtPer = 0, discAmt = 0, perc = 0;
                billDiscount = ZenbeVia.General.Val(this.txtBillDiscount.Text);
                // A zero discount asks for confirmation. Answering No aborts. Answering Yes runs
                // the loop with zero, which blanks every row's DiscountApplied cell.
                if (billDiscount == 0)
                    if (ZenbeVia.General.ShowMessageBox(ZenbeVia.messages.enumLanguageCode.frmSalesInvoices_btnApplydiscountstoItems_Click_247, "WARNING:-mYUr6g0Zp0Ql8GZUsFyf/g==", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                        return;

                // The flag is true only while the rows are recalculated below and is reset after
                // the loop.
                ReverseDiscountClicked = true;
                // The bill-level fields are zeroed because the discount now lives in each row's
                // DiscountApplied percentage.
                this.txtBillDiscount.Text = "0";

                // For DBID "7" the denominator is the Net_Amount column total. The per-row
                // numerator is always taken from Amount.
                if (ZenbeVia.General.DBID_VALUE.Trim() == "7")
                    totalAmnt = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("Net_Amount"));
                else
                    totalAmnt = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("Amount"));

                // FirstFreeRow bounds the loop, so only rows before the first free row are
                // changed.
                for (int i = 0; i < rCnt; i++)
                {
                    // FormattedValue is parsed by Val, so the displayed text of the cell is what
                    // counts.
                    amnt = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Amount"].FormattedValue);
                    amtPer = amnt / totalAmnt * 100;
                    discAmt = billDiscount * amtPer / 100; //To display in UI in Aditional Discount
                    perc = (amnt == 0 || totalAmnt == 0) ? 0 : discAmt / amnt * 100; //In this percentage total amount for particular product is same
                    dgvInventory.Rows[i].Cells["DiscountApplied"].Value = perc;
                    // A zero percentage is stored as an empty string so the cell shows blank
                    // instead of 0.
                    if (perc == 0)
                        dgvInventory.Rows[i].Cells["DiscountApplied"].Value = "";
                    CalculateRowAmount(i);
                }
                ReverseDiscountClicked = false;

                this.txtBillDiscPerc.Text = "0";

            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// Shows or hides the stock panel for the current grid row. The clicked button's Tag
        /// selects the warehouse-wise ("WH") or branch-wise query. If there is no current row or a
        /// cell is missing, the exception hides the panel again.
        /// </summary>
        private void btnStockList_Click(object sender, EventArgs e)
        {
            try
            {
                string type = ((Button)sender).Tag.ToString();
                pnlWarehouseStock.Visible = !pnlWarehouseStock.Visible;
                if (pnlWarehouseStock.Visible)
                {
                    pnlWarehouseStock.BringToFront();
                    System.Data.DataSet dsLoadWarehouseStock = new System.Data.DataSet();
                    long productID = 0;
                    productID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString());
                    string productName = dgvInventory.CurrentRow.Cells["ProductName"].Value.ToString();
                    string stockUpdation = dgvInventory.CurrentRow.Cells["StockUpdation"].Value.ToString();
                    string Branch = dgvInventory.CurrentRow.Cells["Branch"].Value.ToString();

                    if (type == "WH")
                    {
                        dsLoadWarehouseStock = new IxdeNex.Masters.Products().GetAllProductStockWarehouseWise(productID);
                        // When the query returns no rows, the grid and label keep whatever they
                        // showed before.
                        if (dsLoadWarehouseStock.Tables.Count > 0)
                            if (dsLoadWarehouseStock.Tables[0].Rows.Count > 0)
                            {
                                lblWarehouseStockProductName.Text = productName;
                                dgvWarehouseStock.DataSource = dsLoadWarehouseStock.Tables[0];
                                dgvWarehouseStock.Columns["WarehouseID"].Visible = false;
                            }
                    }
                    else
                    {
                        // The branch ID is built by putting the text "10000" in front of the
                        // Branch cell and parsing the result. For example, Branch "3" becomes
                        // 100003.
                        dsLoadWarehouseStock = new IxdeNex.Masters.Products().GetAllBranchProductStock(Convert.ToInt64("10000" + Branch), stockUpdation);
                        if (dsLoadWarehouseStock.Tables.Count > 0)
                            if (dsLoadWarehouseStock.Tables[0].Rows.Count > 0)
                            {
                                lblWarehouseStockProductName.Text = productName;
                                dgvWarehouseStock.DataSource = dsLoadWarehouseStock.Tables[0];
                            }
                    }


                }
            }
            catch (System.Exception)
            {
                pnlWarehouseStock.Visible = false;

            }
        }


        /// <summary>
        /// A one-click cash sale: the full grand total is marked as received in cash, cashcredit is
        /// set, and the save handler runs with null arguments.
        /// </summary>
        private void btnCash_Click(object sender, EventArgs e)
        {
            chkCashRcvd.Checked = true;
            txtCashRcvd.Text = lblGrandTotal.Text;
            cashcredit = true;

            btnSave_Click(null, null);
        }

        /// <summary>
        /// A one-click credit sale: cash received is zeroed before saving, by the same route as
        /// btnCash_Click.
        /// </summary>
        private void btnCredit_Click(object sender, EventArgs e)
        {
            chkCashRcvd.Checked = false;
            txtCashRcvd.Text = "0.00";
            cashcredit = true;

            btnSave_Click(null, null);

        }
        private void printAddressLabelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new JalroNia.Accounts.Masters.frmPrintAddressLabel().ShowDialog();

        }

        /// <summary>
        /// Coupons are allowed for a party that is not under cash or bank only when IsCSI is set.
        /// Otherwise a message is shown and nothing changes.
        /// </summary>
        private void mnuGiftCoupons_Click(object sender, EventArgs e)
        {
            if (!new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
            {
                if (!IsCSI)
                {
                    ZenbeVia.General.ShowMessageBox(ZenbeVia.messages.enumLanguageCode.frmSalesInvoices_mnuGiftCoupons_Click_1226, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
            }
            string couponamount = lblCouponAmt.Text;
            // dtCouponDetails is passed by ref so the selector can replace the table. Only its
            // first row supplies the coupon amount and party name.
            new frmGiftCouponSelector(lblGrandTotal.Text, ref dtCouponDetails).ShowDialog();
            if (dtCouponDetails.Rows.Count > 0)
            {
                couponamount = dtCouponDetails.Rows[0]["CouponAmt"].ToString();
                txtPartyName.Text = dtCouponDetails.Rows[0]["PartyName"].ToString();
            }
            else
            {
                // An empty selection resets the coupon amount to zero before CalculateTotal
                // recomputes the totals.
                couponamount = "0.00";
            }
            lblCouponAmt.Text = couponamount;
            CalculateTotal();
        }

        private void lblCouponAmt_Click(object sender, EventArgs e)
        {



        }



        void txtCardAmt_TextChanged(object sender, EventArgs e)
        {

        }

      

        private void ChkTemporaryVATNumber_CheckedChanged(object sender, EventArgs e)
        {
            // The VAT number box is editable only while a temporary VAT number is chosen.
            txtVatNumber.Enabled = chkTemporaryVATNumber.Checked;
        }

        private void ChkRoundOff_CheckedChanged(object sender, EventArgs e)
        {
            // The round-off checkbox triggers a recalculation only when DBID is "6".
            if (ZenbeVia.General.DBID_VALUE.Trim() == "6")
            {
                CalculateTotal();
            }
        }


        private void PrintStdToolStripMenuItem_Click(object sender, EventArgs e)
        {

            PrintVoucher_Std(InvTransMasterID);


        }

        /// <summary>
        /// Prints the standard layout through the DevExpress invoice form, honouring the preview
        /// checkbox. It then records a "PRT" user action keyed by FormCode, VOUCHERTYPE, FORMTYPE
        /// and the prefixed voucher number, joined with "~".
        /// </summary>
        private void PrintVoucher_Std(long _InvTransMasterID)
        {
                   
            new JalroNia.General.frmInvoicePrintDevExpress().PrintVoucher_Std(_InvTransMasterID, VOUCHERTYPE, FORMTYPE, CUSTOMER_TYPE, txtVrPrefix.Text, txtVrNumber.Text, chkPrintPreview.Checked);
                         
                               ZenbeVia.General.SaveUserActions(FormCode +  VOUCHERTYPE + "~" + FORMTYPE + "~" + txtVrPrefix.Text + txtVrNumber.Text, "PRT", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
}

        private void pdfPrintVoucher_Std(long _InvTransMasterID)
        {


            // The SMS flag is set and the previous PDF content cleared before generation, so
            // INV_TO_SMS_PDF_FILE_CONTENT only holds this voucher's output. Preview is forced off.
            ZenbeVia.General.PDF_CREATING_FOR_SMS = true;
            ZenbeVia.General.INV_TO_SMS_PDF_FILE_CONTENT = null;
            new JalroNia.General.frmInvoicePrintDevExpress().PdfPrintVoucher_Std(_InvTransMasterID, VOUCHERTYPE, FORMTYPE, CUSTOMER_TYPE, txtVrPrefix.Text, txtVrNumber.Text,false);
        }



        private void chkShowCustomerSelectionAfterSales_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same one-line "True"/"False" pattern, for csisaledl.dat, which
                // ShowCustomersAfterSales reads back.
                StreamWriter sw = new StreamWriter(Application.StartupPath + "\\csisaledl.dat");
                sw.WriteLine(((bool)chkShowCustomerSelectionAfterSales.Checked).ToString());
                sw.Close();
            }
            catch (System.Exception) { }
        }

        private void ShowCustomersAfterSales()
        {
            try
            {
                string result = "";
                System.IO.StreamReader sr = new System.IO.StreamReader(Application.StartupPath + "\\csisaledl.dat");
                result = sr.ReadLine();
                sr.Close();
                chkShowCustomerSelectionAfterSales.Checked = Convert.ToBoolean(result);
            }
            catch (System.Exception) { }
        }

       

        private void label5_Click(object sender, EventArgs e)
        {
        }

           
        private void mnuLoadCustomerDetails_Click(object sender, EventArgs e)
        {
            // Customer details can be loaded only while the party is the default customer ledger.
            // Any other party returns at once.
            if (cbParty.SelectedValue.ToString() != ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID.ToString())
            {
                return;
            }
            else
            {
                // The list form receives this form, and the category and account type are set
                // before it is shown modally. Focus returns to the party name afterwards.
                frmLedgerList frmList = new frmLedgerList(this);
                frmList.PartyCategory = "CUST DETAIL";
                frmList.AccType = "CUSTOMER";
                frmList.ShowDialog();

                txtPartyName.Focus();
            }
        }





        public void mnuPrintPackingSlips_Click(object sender, EventArgs e)
        {

            // For DBID "8" the packing slip is printed through PrintTrans using today's date, and
            // a "PRT" action with the VIEW code is logged.
            if (ZenbeVia.General.DBID_VALUE == "8")
            {
                new Accounts.Transactions.PrintTrans(InvTransMasterID, "8", "SLIP", true, false, DateTime.Today.ToShortDateString(), false, 1, false, "", false, false, true, 0,false,false,"");
                
                ZenbeVia.General.SaveUserActions(FormCode +  VOUCHERTYPE + "~" + FORMTYPE + "~" + txtVrPrefix.Text + txtVrNumber.Text , "PRT",ZenbeVia.General.enumIUDDoneBy.VIEW.ToString(), txtVrPrefix.Text + txtVrNumber.Text);
            }
            else
            {
                // Other databases print packing slips only with multi-warehouse billing. Then
                // PrintPackSlipThread runs on a new thread with the voucher ID as its argument.
                // Without that setting nothing happens.
                if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling)
                {
                    Thread newThreadt = new Thread(new ParameterizedThreadStart(this.PrintPackSlipThread));
                    newThreadt.Start(InvTransMasterID);                    
                }
               
            }
        }

        private void frmSalesInvoices_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key pressed with Ctrl held opens the batch/unit panel when the current row has a
            // ProductID1 above zero, the grid is enabled and the panel is not already visible.
            // Errors, such as no current row, are ignored.
            if (e.Control)
            {
                try
                {
                    if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID1"].Value) > 0 && dgvInventory.Enabled)
                    {
                        if (!pnlBatchUnitDetails.Visible)
                        {
                            ShowProductBatchUnitDetails();
                        }
                    }
                }
                catch (System.Exception) { }
            }
        }

        private void chkShowSearchPopupWindowAutomatically_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Saves the automatic search-popup preference in ssearch.dat as "True" or "False".
                StreamWriter sw = new StreamWriter(Application.StartupPath + "\\ssearch.dat");
                sw.WriteLine(((bool)this.chkShowSearchPopupWindowAutomatically.Checked).ToString());
                sw.Close();
            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// Turns the loaded voucher into a new, unsaved copy. Edit, print and delete are disabled
        /// first in every case. Without the add right, only Save is disabled and the rest of the
        /// form is left as it is.
        /// </summary>
        private void mnuCloneVoucher_Click(object sender, EventArgs e)
        {
            try
            {
                btnEdit.Enabled = btnPrint.Enabled = btnDelete.Enabled = false;

                if (!ZenbeVia.UserRights.HasAddRight(this.FormCode))
                {
                    btnSave.Enabled = false;
                }
                else
                {
                    this.EnableControls();
                    // Clearing isEdit and InvTransMasterID detaches the form from the stored
                    // voucher. The dates then reset to the software date and the lock is cleared.
                    this.isEdit = false;
                    this.InvTransMasterID = 0;
                    
                    btnSave.Enabled = true;
                    dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
                    dtpRefDate.Value = ZenbeVia.General.SoftwareDate;
                    this.AllowStockUpdate = true;
                    chkIsLocked.Checked = false;

                    // For DBID "3", the cost centre, salesman, bill-wise data and party are reset
                    // as for a fresh bill. A preset cost centre overrides the default and locks
                    // the combo.
                    if (ZenbeVia.General.DBID_VALUE == "3")
                    {
                        cbCostCentre.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCostCenterID;
                        if (ZenbeVia.General.PRESET_COSTCENTER_ID > 0)
                        {
                            cbCostCentre.SelectedValue = ZenbeVia.General.PRESET_COSTCENTER_ID;
                            cbCostCentre.Enabled = false;
                        }

                        if (ZenbeVia.General.EMPLOYEEID > 0)
                        {
                            try
                            {
                                this.cbSalesMan.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();

                            }
                            catch (System.Exception) { }

                        }

                        DsBillWiseTrans = null;

                        // The party selection is cleared before the counter-wise cash ledger is
                        // assigned and focused.
                        cbParty.SelectedIndex = -1;
                        cbParty.SelectedValue = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                        cbParty.Focus();
                    }
                    // The payment amounts are zeroed for every clone made with the add right.
                    txtCashRcvd.Text = txtCardAmt.Text = txtSRAmount.Text = "0.00";
                }

            }
            catch (System.Exception) { }
        }

        private void btnBarcode_Click(object sender, EventArgs e)
        {
            try
            {
                // The barcode routine is chosen by whether the executable exists at this fixed
                // path: PrintWinBarcode if it is present, PrintBarcode otherwise.
                FileInfo prgUtil = new FileInfo("C:\\BarTender\\BarTend.exe");
                if (prgUtil.Exists)
                {
                    PrintWinBarcode();
                }
                else
                {
                    PrintBarcode();
                }
            }
            catch (System.Exception) { }
        }

    }
}
