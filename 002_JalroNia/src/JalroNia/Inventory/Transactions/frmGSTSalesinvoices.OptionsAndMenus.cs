/*
 * This partial form's event handlers keep a sales-invoice screen's option controls in step with
 * small one-line text files. Each loader reads the first line of a file named by a fixed relative
 * path and applies it to a control. The matching CheckedChanged or SelectedIndexChanged handler
 * writes the control's state back to that same path, so a loader and its writer must use identical
 * strings. Other handlers toggle the item-search and warehouse-stock panels, spread a bill
 * discount over the grid rows, start cash or credit saves, apply gift coupons and start printing.
 * Each loader and writer discards every exception.
 */
using System;
using System.Windows.Forms;
using CydaVo.Masters;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using System.IO;
using TaxProEInvoice.API;
using System.Net.Http;
using Microsoft.AspNetCore.StaticFiles;
using Newtonsoft.Json;
using System.Threading;
using CydaVo.Transactions;
using System.Security.Cryptography;
using DevExpress.XtraPrinting;
using JalroNia.General;
namespace JalroNia.Inventory.Transactions
{
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
        #region Events

        /// <summary>
        /// Sets the code-search checkbox from the first line of its settings file. A missing file
        /// or unreadable text raises an exception that the empty catch swallows, so the checkbox
        /// keeps its designer value.
        /// </summary>
        private void EnableCodeSearchInNameColumn()
        {
            try
            {
                
                string DataV = "";
                // The path is relative, so the file is looked up in the process's current working
                // directory.
                System.IO.StreamReader myFile = new System.IO.StreamReader("F01C104V00");
                DataV = myFile.ReadLine();
                myFile.Close();

                // The file holds "True" or "False" as written by chkCodeSearch_CheckedChanged. An
                // empty file makes ReadLine return null, and Convert.ToBoolean gives false for a
                // null string.
                chkCodeSearch.Checked = System.Convert.ToBoolean(DataV);
            }
            catch (Exception Ex) { }
            finally { }
        }

        /// <summary>
        /// Restores the automatic search-popup checkbox from the same file that
        /// chkShowSearchPopupWindowAutomatically_CheckedChanged writes. It follows the
        /// read-then-convert pattern of EnableCodeSearchInNameColumn.
        /// </summary>
        private void ShowSearchPopupWindowAutomatically()
        {
            try
            {

                string DataV = "";
                System.IO.StreamReader myFile = new System.IO.StreamReader("F01C115V01");
                DataV = myFile.ReadLine();
                myFile.Close();

                chkShowSearchPopupWindowAutomatically.Checked = System.Convert.ToBoolean(DataV);
            }
            catch (Exception Ex) { }
            finally { }
        }

        /// <summary>
        /// Restores the block-zero-entry checkbox from the file that
        /// chkBlockZeroEntry_CheckedChanged writes.
        /// </summary>
        private void BlockZeroFigureEntry()
        {
            try
            {

                string DataV = "";
                System.IO.StreamReader myFile = new System.IO.StreamReader("F01C156V00");
                DataV = myFile.ReadLine();
                myFile.Close();

                chkBlockZeroEntry.Checked = System.Convert.ToBoolean(DataV);
            }
            catch (Exception Ex) { }
            finally { }
        }


        /// <summary>
        /// Restores the excess-cash-receipt checkbox from the file that
        /// chkExcessCashRcpt_CheckedChanged writes.
        /// </summary>
        private void AllowExcessCashReceipt()
        {
            try
            {

                string DataV = "";
                System.IO.StreamReader myFile = new System.IO.StreamReader("F01C141V00");
                DataV = myFile.ReadLine();
                myFile.Close();

                chkExcessCashRcpt.Checked = System.Convert.ToBoolean(DataV);
            }
            catch (Exception Ex) { }
            finally { }
        }


        /// <summary>
        /// Restores the quantity decimal-point choice. Unlike the boolean loaders, it copies the
        /// stored line as text into the combo box.
        /// </summary>
        private void QtyDecimalPoint()
        {
            try
            {

                string DataV = "";
                System.IO.StreamReader myFile = new System.IO.StreamReader("F01C137V11");
                DataV = myFile.ReadLine();
                myFile.Close();

                // The text is taken unchanged from what cbQtyDecimalPoint_SelectedIndexChanged
                // stored from SelectedItem, so it should match one of the combo's items. A null
                // line throws here and is swallowed.
                cbQtyDecimalPoint.Text = DataV.ToString();
            }
            catch (Exception Ex) { }
            finally { }
        }
        /// <summary>
        /// Each writer below follows one pattern. StreamWriter creates or overwrites the file, and
        /// bool.ToString writes "True" or "False", which Convert.ToBoolean in the loaders can read
        /// back.
        /// </summary>
        private void chkClearDetailsAfterSave_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter myFile = new System.IO.StreamWriter("F01C115V03");
                myFile.WriteLine(chkClearDetailsAfterSave.Checked.ToString());
                myFile.Close();
            }
            catch (Exception Ex) { }
        }

        /// <summary>
        /// Opens or closes the item-search panel. The ItemSearch flag records which state is
        /// current, so each click flips it.
        /// </summary>
        private void tsbSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ItemSearch == false)
                {
                    this.ItemSearch = true;
                    // When the panel opens it is brought to the front and the barcode box gets
                    // focus, so the user can type or scan straight away.
                    this.pnlSearch.Visible = true;
                    this.pnlSearch.BringToFront();
                    this.txtFindBarcode.Visible = true;
                    this.txtFindBarcode.Focus();
                }
                else
                {
                    this.pnlSearch.Visible = false;
                    this.ItemSearch = false;
                    // Closing hides the panel and clears any half-typed barcode. The barcode box
                    // itself stays visible.
                    this.txtFindBarcode.Text = "";
                }
            }
            catch (Exception Ex) { }
        }

        private void chkEnableVrPrefix_CheckedChanged(object sender, EventArgs e)
        {
            this.txtVrPrefix.Enabled = this.chkEnableVrPrefix.Checked;
        }

        /// <summary>
        /// Enter in the reference-number box moves focus to the inventory grid, so item entry can
        /// follow without the mouse.
        /// </summary>
        private void txtRefNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) this.dgvInventory.Focus();
        }

        private void chkIntialFocusToCustomer_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter myFile = new System.IO.StreamWriter("F01C124V00");
                myFile.WriteLine(chkIntialFocusToCustomer.Checked.ToString());
                myFile.Close();
            }
            catch (Exception Ex) { }
        }

        /// <summary>
        /// Stores the chosen decimal-point item for QtyDecimalPoint to read back. If SelectedItem
        /// is null, the call throws and the exception is swallowed.
        /// </summary>
        private void cbQtyDecimalPoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter myFile = new System.IO.StreamWriter("F01C137V11");
                myFile.WriteLine(cbQtyDecimalPoint.SelectedItem.ToString());
                myFile.Close();
            }
            catch (Exception Ex) { }
        }

        private void chkExcessCashRcpt_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter myFile = new System.IO.StreamWriter("F01C141V00");
                myFile.WriteLine(chkExcessCashRcpt.Checked.ToString());
                myFile.Close();
            }
            catch (Exception Ex) { }
        }

        private void chkEnableSalesMan_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter myFile = new System.IO.StreamWriter("F01C142V00");
                myFile.WriteLine(chkEnableSalesMan.Checked.ToString());
                myFile.Close();
            }
            catch (Exception Ex) { }
        }

        private void chkBlockZeroEntry_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter myFile = new System.IO.StreamWriter("F01C156V00");
                myFile.WriteLine(chkBlockZeroEntry.Checked.ToString());
                myFile.Close();
            }
            catch (Exception Ex) { }
        }

        private void chkCodeSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter myFile = new System.IO.StreamWriter("F01C104V00");
                myFile.WriteLine(chkCodeSearch.Checked.ToString());
                myFile.Close();
            }
            catch (Exception Ex) { }
        }

        /// <summary>
        /// One checkbox enables the voucher number and prefix boxes together.
        /// </summary>
        private void chkVouhcerPrefixNo_CheckedChanged(object sender, EventArgs e)
        {
            this.txtVrNumber.Enabled = this.txtVrPrefix.Enabled = this.chkVouhcerPrefixNo.Checked;
            // The override must run after the shared assignment above. For this one DBID_VALUE,
            // the prefix stays disabled even when the checkbox is ticked.
            if (ZenbeVia.General.DBID_VALUE == "F01C65V00")
            {
                this.txtVrPrefix.Enabled = false;
            }
        }

        private void chkShowRateBeforeTax_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter myFile = new System.IO.StreamWriter("F01C065V00");
                myFile.WriteLine(chkShowRateBeforeTax.Checked.ToString());
                myFile.Close();
            }
            catch (Exception Ex) { }
        }
        /// <summary>
        /// Restores the show-rate-before-tax checkbox from the file that
        /// chkShowRateBeforeTax_CheckedChanged writes.
        /// </summary>
        private void ShowRateBeforeTax()
        {
            try
            {

                string DataV = "";
                System.IO.StreamReader myFile = new System.IO.StreamReader("F01C065V00");
                DataV = myFile.ReadLine();
                myFile.Close();

                chkShowRateBeforeTax.Checked = System.Convert.ToBoolean(DataV);
            }
            catch (Exception Ex) { }
            finally { }
        }

        /// <summary>
        /// Each print menu item passes the current invoice's master ID to PrintVoucher with true
        /// and its own layout key string.
        /// </summary>
        private void mnuPrintInvoice2_Click(object sender, EventArgs e)
        {
            try
            {
                PrintVoucher(this.InvTransMasterID, true, "F01C121V00");

            }
            catch (Exception Ex) { }
        }
        private void mnuPrintInvoice3_Click(object sender, EventArgs e)
        {
            try
            {

                PrintVoucher(this.InvTransMasterID, true, "F01C141V04");

            }
            catch (Exception Ex) { }
        }

        /// <summary>
        /// Turns the bill-level discount into per-row discount percentages, in proportion to each
        /// row's share of the gross total. For example, a bill discount of 100 on a gross total of
        /// 1000 gives a row with gross 250 a share of 25%. That row's discount value is then 25,
        /// and its discount percentage is 25 / 250 × 100 = 10.
        /// </summary>
        private void btnApplydiscountstoItems_Click(object sender, EventArgs e)
        {
            
            try
            {
                int TotalRowsCount = 0;
                // FirstFreeRow is used as the count of rows to visit, so rows 0 to FirstFreeRow −
                // 1 are updated.
                TotalRowsCount = dgvInventory.FirstFreeRow;
                double BillDiscountValue = 0;
                double GrossNetAmount = 0;
                double RowGrossNetAmount = 0;
                double RowPerc = 0;
                double UpdatedDiscountValue = 0;
                double UpdatedDiscountPerc = 0;
                BillDiscountValue = ZenbeVia.General.Val(txtBillDiscount.Text);
                // A zero bill discount leaves the grid and the text box untouched.
                if (BillDiscountValue == 0) return;
                ReverseDiscountClicked = true;
                // The bill discount is cleared before the rows are recalculated, so after the loop
                // the amount lives only in the row percentages.
                txtBillDiscount.Text = "0.00";
            
                   // For this DBID_VALUE the denominator is the NETGROSS summary. Otherwise it is
                   // GROSSAMOUNT. Each row's numerator is always taken from its GROSSAMOUNT cell.
                   if (ZenbeVia.General.DBID_VALUE.Trim() == "F01C142V00")
                    {
                        GrossNetAmount = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("NETGROSS"));
                    }
                    else
                    {
                        GrossNetAmount = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("GROSSAMOUNT"));
                    }

                    for (int inc = 0; inc < TotalRowsCount; inc++)
                    {
                        RowGrossNetAmount = ZenbeVia.General.Val(dgvInventory.Rows[inc].Cells["GROSSAMOUNT"].FormattedValue);
                        RowPerc = (RowGrossNetAmount / GrossNetAmount) * 100;
                        UpdatedDiscountValue = (BillDiscountValue * RowPerc) / 100;
                        // A row with zero gross gets a 0% discount rather than a division by zero.
                        UpdatedDiscountPerc = RowGrossNetAmount == 0 ? 0 : (UpdatedDiscountValue / RowGrossNetAmount) * 100;
                        dgvInventory.Rows[inc].Cells["DISCOUNTPERC"].Value = UpdatedDiscountPerc;
                        // When a row's share works out to zero, its discount-edited marker is
                        // reset to "0".
                        if (UpdatedDiscountPerc == 0) dgvInventory.Rows[inc].Cells["DISCOUNTEDITED"].Value = "0";
                        // CalculateRowAmount recomputes the row's amounts with the new percentage
                        // while ReverseDiscountClicked is still true.
                        CalculateRowAmount(inc);
                    }
                
                ReverseDiscountClicked = false;
                txtBillDiscPerc.Text = "";

            }
            catch (Exception Ex) { }
        }

        /// <summary>
        /// Shows or hides the warehouse-wise stock panel for the product in the current grid row.
        /// </summary>
        private void btnStockList_Click(object sender, EventArgs e)
        {
            try
            {
                pnlWarehouseStock.Visible = !pnlWarehouseStock.Visible;

                if (this.pnlWarehouseStock.Visible == true)
                {
                    pnlWarehouseStock.BringToFront();
                    System.Data.DataSet ds = new System.Data.DataSet();
                    long ProductID = 0;
                    // If there is no current row, or its product cell is empty, the exception here
                    // sends control to the catch, which hides the panel again.
                    ProductID = System.Convert.ToInt64(dgvInventory.CurrentRow.Cells["PRODUCTID"].Value.ToString());
                    string ProductName = dgvInventory.CurrentRow.Cells["PRODUCTNAME"].Value.ToString();
                    ds = new IxdeNex.Masters.Products().GetAllProductStockWarehouseWise(ProductID);
                    // The stock grid and product label are replaced only when the first table has
                    // rows. Otherwise they keep whatever they showed before.
                    if (ds.Tables.Count > 0)
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            lblWarehouseStockProductName.Text = ProductName;
                            dgvWarehouseStock.DataSource = ds.Tables[0];
                            // The product ID column is hidden because the panel's heading label
                            // already names the product.
                            dgvWarehouseStock.Columns["PRODUCTID"].Visible = false;
                        }
                }

            }
            catch (Exception Ex)
            {
                this.pnlWarehouseStock.Visible = false;
            }
        }

        /// <summary>
        /// Cash sale: marks cash as received for the full grand total shown, sets cashcredit, then
        /// saves through the Save button's handler.
        /// </summary>
        private void btnCash_Click(object sender, EventArgs e)
        {
            chkCashRcvd.Checked = true;
            txtCashRcvd.Text = this.lblGrandTotal.Text;

            cashcredit = true;
            btnSave_Click(null, null);
        }
        /// <summary>
        /// Credit sale: clears the cash-received flag and amount, sets the same cashcredit flag,
        /// then saves.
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
            new JalroNia.Accounts.Masters.frmPrintAddressLabel().ShowDialog();
        }

        /// <summary>
        /// Applies gift coupons. Coupons are refused only when the party is not under a cash or
        /// bank ledger and IsCSI is false.
        /// </summary>
        private void mnuGiftCoupons_Click(object sender, EventArgs e)
        {
            if (!new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(this.cbParty.SelectedValue)))
            {
                if (IsCSI == false)
                {
                    ZenbeVia.General.ShowMessageBox("Coupons Available Only For Cash Customer.! You Cant Use The Coupons For This Invoice", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
            }
           
            String Amt = lblCouponAmt.Text;
            // The selector receives the grand-total text and fills dtCouponDetails through the ref
            // argument.
            new frmGiftCouponSelector(lblGrandTotal.Text, ref dtCouponDetails).ShowDialog();

            if (dtCouponDetails.Rows.Count > 0)
            {
                // Only the first row is read. Its TOTAL becomes the coupon amount, and its CARDNO
                // is copied into the party-name box.
                Amt = dtCouponDetails.Rows[0]["TOTAL"].ToString();
                this.txtPartyName.Text = dtCouponDetails.Rows[0]["CARDNO"].ToString();
            }
            else
            {
                // With no coupon rows the coupon amount becomes zero. Either way, CalculateTotal
                // then reflects the new amount.
                Amt = "0";
             }
            lblCouponAmt.Text = Amt;
            this.CalculateTotal();
        }

        private void lblCouponAmt_Click(object sender, EventArgs e)
        {

        }

        private void txtCardAmt_TextChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// The VAT number box follows chkTemporaryGSTNumber, not the checkbox whose name this
        /// handler carries.
        /// </summary>
        private void ChkTemporaryVATNumber_CheckedChanged(object sender, EventArgs e)
        {
            txtVatNumber.Enabled = chkTemporaryGSTNumber.Checked;
        }



        /// <summary>
        /// Totals are recalculated on a round-off change only for this one DBID_VALUE.
        /// </summary>
        private void ChkRoundOff_CheckedChanged(object sender, EventArgs e)
        {
            if(ZenbeVia.General.DBID_VALUE.Trim() == "F01C73V00")
            {
                CalculateTotal();
            }
        }

        private void PrintStdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintVoucher_Std(this.InvTransMasterID);
        }
        /// <summary>
        /// Opens the DevExpress invoice print form for the given master ID. The form is titled with
        /// voucher type, form type, prefix and number.
        /// </summary>
        private void PrintVoucher_Std(long _InvTransMasterID)
        {
            try
            {
                JalroNia.General.frmInvoicePrintDevExpress frm = new General.frmInvoicePrintDevExpress("F01C24V00", this.VOUCHERTYPE + this.FORMTYPE + "Printing");

                frm.ShowPreview = this.chkPrintPreview.Checked;
                frm.ShowPreview = true;
                frm.PrinterName = "";
                frm.DocumentName = this.VOUCHERTYPE + this.FORMTYPE + "No : " + this.txtVrPrefix.Text + " / " + this.txtVrNumber.Text;
                frm.InvTransactionMasterID = _InvTransMasterID;
                // The print is recorded as a user action before the report is shown, so the log
                // entry is written even if ShowReport fails.
                ZenbeVia.General.SaveUserActions(" => Print_" + this.VOUCHERTYPE + "_" + this.FORMTYPE + "_DocumentNo: " + this.txtVrPrefix.Text + this.txtVrNumber.Text, "F01C121V00", this.VOUCHERTYPE, this.txtVrPrefix.Text + this.txtVrNumber.Text);
                frm.ShowReport("");

            }
            catch (Exception Ex) { }
        }
        private void chkShowCustomerSelectionAfterSales_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter myFile = new System.IO.StreamWriter("F01C115V11");
                myFile.WriteLine(chkShowCustomerSelectionAfterSales.Checked.ToString());
                myFile.Close();
            }
            catch (Exception Ex) { }
        }
        /// <summary>
        /// Restores the show-customer-selection-after-sales checkbox from the file that
        /// chkShowCustomerSelectionAfterSales_CheckedChanged writes.
        /// </summary>
        private void ShowCustomersAfterSales()
        {
            try
            {

                string DataV = "";
                System.IO.StreamReader myFile = new System.IO.StreamReader("F01C115V11");
                DataV = myFile.ReadLine();
                myFile.Close();

                chkShowCustomerSelectionAfterSales.Checked = System.Convert.ToBoolean(DataV);
            }
            catch (Exception Ex) { }
            finally { }
        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The customer list opens only while the default customer ledger is selected. The two IDs
        /// are compared as strings.
        /// </summary>
        private void mnuLoadCustomerDetails_Click(object sender, EventArgs e)
        {
            if (cbParty.SelectedValue.ToString() != ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID.ToString())
            {
                return;
            }
            // The ledger list receives this form and the category and account-type strings before
            // it is shown modally. Focus then returns to the party-name box.
            frmLedgerList frmQuickAddCustomer = new frmLedgerList(this);

            frmQuickAddCustomer.PartyCategory = "F03C14V00";
            frmQuickAddCustomer.AccType = "F03C1V50";
            frmQuickAddCustomer.ShowDialog();
            txtPartyName.Focus();
        }

        /// <summary>
        /// Packing slips are printed only when multi-warehouse billing is enabled, on a separate
        /// thread so the form stays responsive.
        /// </summary>
        private void mnuPrintPackingSlips_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling)
            {
                // The invoice master ID is boxed as the thread argument. A new Thread is a
                // foreground thread by default, so the process waits for it to finish.
                System.Threading.Thread _WorkingThread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(PrintPackSlipThread));
                _WorkingThread.Start(InvTransMasterID);
            }
        }

        /// <summary>
        /// Any key pressed with Ctrl opens the batch/unit details panel for the current row.
        /// </summary>
        private void frmGSTSalesinvoices_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.Control)
            {
                try
                {
                    // This needs a product ID above zero, an enabled grid and the panel not
                    // already showing. A missing row or non-numeric ID throws and is ignored.
                    if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["PRODUCTID"].Value) > 0 && dgvInventory.Enabled)
                    {
                        if (!pnlBatchUnitDetails.Visible)
                        {
                            ShowProductBatchUnitDetails();
                        }
                    }
                }
                catch (Exception ex) { }
            }
        }

        private void chkShowSearchPopupWindowAutomatically_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter myFile = new System.IO.StreamWriter("F01C115V01");
                myFile.WriteLine(chkShowSearchPopupWindowAutomatically.Checked.ToString());
                myFile.Close();
            }
            catch (Exception Ex) { }
        }

        private void cbPriceCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region Dispose
        /// <summary>
        /// Disposes the designer's components container, if one exists, before the base form. Any
        /// exception during disposal is swallowed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception Ex) { }
        }
        #endregion
    }
}
