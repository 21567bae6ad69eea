/*
 * Handles events on the touch sales form. It edits item descriptions through a builder dialog,
 * steps price and quantity, filters the product list as the user types, and converts a
 * tax-inclusive bill discount to its taxable base. A timer polls a shared calling number and
 * either opens a telephone pickup dialog or passes the number to the one already open. The
 * settlement button clears SI_VoucherNuber, shows the settlement dialog and then calls SettleBill,
 * which loads and saves a voucher only if a number is set by then. The Clone methods copy grid
 * rows, totals and settled figures to the second display when it is enabled.
 */
using ZenbeVia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace GarteFen.Transactions

{
    public partial class frmTouchSalesGlobal : ZenbeVia.Windows.Forms.Form
        {
        /// <summary>
        /// Opens the description builder for the current grid row and writes the result back only
        /// if SelectedProductDescription changed while the dialog was open. It assumes CurrentRow
        /// is not null.
        /// </summary>
        private void dgvItems_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            pnlQty.Visible = false;

            SelectedProductDescription = dgvItems.CurrentRow.Cells["ProductDescription"].FormattedValue.ToString();

            // Keeps the description from before the dialog so that a change can be detected after
            // it closes.
            string temp1 = SelectedProductDescription;

            var pRODUCT_CM_DESC = dgvItems.CurrentRow.Cells["ProductDescription2"].FormattedValue.ToString();
            var pRODUCT_CM_LONGNAME = dgvItems.CurrentRow.Cells["ProductLongName2"].FormattedValue.ToString();
            var pRODUCT_CM_CODE = dgvItems.CurrentRow.Cells["ProductID2"].Value.ToString();


            // The form passes itself to the builder, which holds the reference while the dialog is
            // open.
            frmDescriptionBuilder frmDescriptionBuilder = new frmDescriptionBuilder(this,
                pRODUCT_CM_DESC,
                pRODUCT_CM_LONGNAME,
                pRODUCT_CM_CODE);
            // ShowDialog blocks until the builder closes, so the comparison below sees its final
            // value.
            frmDescriptionBuilder.ShowDialog();

            if (temp1 != this.SelectedProductDescription)
            {
                dgvItems.CurrentRow.Cells["ProductDescription"].Value = this.SelectedProductDescription;
            }
        }


        private void btnPriceIncrement_Click(object sender, EventArgs e)
        {
                // Adds one to the price and reformats it with the currency format, so 12.50
                // becomes 13.50.
                txtPrice.Text = (General.Val(txtPrice.Text) + 1).ToString(General.GetCurrencyFormat());
        }

        /// <summary>
        /// Replaces a tax-inclusive bill discount with its taxable base, using the highest tax
        /// percentage among the items. It does nothing unless both settings are on, and any
        /// exception leaves the text as it was last set.
        /// </summary>
        private void btnBilldiscountDownTaxRate_Click(object sender, EventArgs e)
        {
            if (!Settings.MainSettings.EnableTaxOnBillDiscount || !Settings.MainSettings.MaintainKSAEInvoice)
            {
                return;
            }

            decimal maxTaxPercInItemList = 0;
            try
            {
                maxTaxPercInItemList = GetMaxTaxPercInItemList();
                decimal TaxableBillAmt = 0;
                TaxableBillAmt = ZenbeVia.General.ValDecimal(txtBillDisc.Text);
                // When no item carries tax, the discount stays as entered.
                if (maxTaxPercInItemList > 0)
                {

                    // Example: a discount of 115 with a highest tax of 15 percent gives 115 / 1.15
                    // = 100.0000. The result is rounded to four places with banker's rounding.
                    TaxableBillAmt = Math.Round(TaxableBillAmt / (1 + (maxTaxPercInItemList / new decimal(100))), 4, MidpointRounding.ToEven);
                    // The plain four-place value is in the box while CalculateTotal runs. The
                    // display format is applied only afterwards.
                    txtBillDisc.Text = TaxableBillAmt.ToString();
                    CalculateTotal();
                    txtBillDisc.Text = TaxableBillAmt.ToString(General.GetNumericFormat());

                }

            }
            catch (Exception exp)
            {
            }
        }

        private void btnPricedecrement_Click(object sender, EventArgs e)
        {
                // The price is stepped down only when it is at least 1, so this button never makes
                // it negative; 0.50 stays 0.50.
                if (General.Val(txtPrice.Text) >= 1)
                {

                    txtPrice.Text = (General.Val(txtPrice.Text) - 1).ToString(General.GetCurrencyFormat());
                }
        }

        private void btnViewSettings_Click(object sender, EventArgs e)
        {
            // Builds a bare 500 by 200 modal window to host the settings panel.
            ZenbeVia.Windows.Forms.Form pbks = new ZenbeVia.Windows.Forms.Form();
            pnlSubAction.Visible = true;
            pbks.MaximizeBox = pbks.MinimizeBox = false;
            pbks.StartPosition = FormStartPosition.CenterScreen;
            pbks.Width = 500;
            pbks.Height = 200;
            // A control has one parent, so adding the panel here moves it out of its current
            // container.
            pbks.Controls.Add(pnlSubAction);
            pnlSubAction.Left = 5;
            pnlSubAction.Top = 10;
            pbks.ShowDialog();
        }

        /// <summary>
        /// Filters dtProductsAll by description as the user types and shows the matches in a
        /// drop-down grid under the text box. The grid is hidden when the text is empty or combo
        /// search mode is off.
        /// </summary>
        private void txtProduct_TextChanged(object sender, EventArgs e)
        {
            DataView dv = dtProductsAll.DefaultView;
            DataTable temp = new DataTable();
            if (txtProduct.Text != "" && ComboModelProductSearch)
            {
                // When chkInsearch is checked, the text can match anywhere: "ric" gives like
                // '%ric%'. Otherwise the description must start with it: like 'ric%'. Single
                // quotes are removed so the typed text cannot end the filter's string literal.
                if (chkInsearch.Checked)
                    dv.RowFilter = "PRODUCT_CM_DESC like '%"
                        + txtProduct.Text.Replace("'", "") + "%'";
                else
                    dv.RowFilter = "PRODUCT_CM_DESC like '"
                        + txtProduct.Text.Replace("'", "") + "%'";

                temp = dv.ToTable();
                // ToTable(true, ...) keeps only distinct rows across the code, description and
                // long name columns.
                dgvProductList.DataSource = temp.DefaultView.ToTable(true, new string[] { "PRODUCT_CM_CODE", "PRODUCT_CM_DESC", "PRODUCT_CM_LONGNAME" });
                dgvProductList.LoadGridViewDesignSettings();

                dgvProductList.Visible = true;
                dgvProductList.BringToFront();

                // Places the list directly below the text box, offset by the panel's position on
                // the form.
                dgvProductList.Top = pnlProductComboModel.Top + txtProduct.Bottom;
                dgvProductList.Left = pnlProductComboModel.Left + txtProduct.Left;
            }
            else
                dgvProductList.Visible = false;
        }


        private void btnQtyIncrement_Click(object sender, EventArgs e)
        {
            // Adds one to the quantity without any number format.
            txtQty.Text = (General.Val(txtQty.Text) + 1).ToString();
        }

        private void btnDecrementQty_Click(object sender, EventArgs e)
        {
            // The quantity is never stepped below 1 by this button.
            if (General.Val(txtQty.Text) > 1)
            {
                txtQty.Text = (General.Val(txtQty.Text) - 1).ToString();
            }
        }

        private void btnClearPrice_Click(object sender, EventArgs e)
        {
            txtPrice.Text = "";
            try
            {
                // Focus is inside a try, so a failure to focus still leaves the price cleared.
                txtPrice.Focus();
            }
            catch (Exception exp)
            {
            }
        }

        /// <summary>
        /// Polls TelephoneCallingNumber on each tick. The number is copied and cleared first so
        /// that each number is handled once.
        /// </summary>
        private void tmrTelephonePickup_Tick(object sender, EventArgs e)
        {
            try
            {
                if (TelephoneCallingNumber != "")
                {
                    string CallingNumber = TelephoneCallingNumber;
                    TelephoneCallingNumber = "";

                    // blnCallOnProgress is true while the pickup dialog is open. Timer ticks still
                    // arrive during ShowDialog, so a number that comes in meanwhile is passed to
                    // the open dialog instead of opening a second one.
                    if (!blnCallOnProgress)
                    {
                        blnCallOnProgress = true;

                        // For this database ID only, the delivery charge panel is shown. The last
                        // charge recorded for the number replaces Delivery_Charge_Amt when it is
                        // above zero.
                        if (General.DBID_VALUE == "32")
                        {
                            ShowDeliveryCharge();
                            double val = General.GetLastChargedDeliveryCharge(CallingNumber);
                            if (val > 0)
                                Delivery_Charge_Amt = val;
                        }

                        obj = new frmTelephonePickup(this, CallingNumber, Delivery_Charge_Amt.ToString());
                        // Closes any open form with the same name before the new dialog is shown.
                        CloseOpenedForm(obj.Name);
                        obj.ShowDialog();
                        // The flag is reset only after the dialog closes, so later numbers go to
                        // UpdateCallingNumber until then.
                        blnCallOnProgress = false;
                    }
                    else
                    {
                        obj.UpdateCallingNumber(this, CallingNumber);
                    }
                }
            }
            catch (Exception ex1)
            {
            }
        }

        /// <summary>
        /// Moves the privilege card panel onto frmForm and shows it modally. The form is sized to
        /// the panel plus 10 in width and 30 in height, and the panel sits at its top left corner.
        /// </summary>
        void ShowPrevilegePanels()
        {
            frmForm.Controls.Add(pnlPrevilageCard);
            frmForm.Width = pnlPrevilageCard.Width + 10;
            frmForm.Height = pnlPrevilageCard.Height + 30;
            pnlPrevilageCard.Left = pnlPrevilageCard.Top = 0;
            pnlPrevilageCard.Visible = true;
            frmForm.ShowDialog();
        }

        private void btnSettlement_Click(object sender, EventArgs e)
        {



            // Cleared before the dialog, so SettleBill only acts on a voucher number set while the
            // dialog was open.
            SI_VoucherNuber = "";

            // In direct billing mode the button is refused once the page has loaded; before that
            // it carries on.
            if (OnlyDirectBilling)
                if (PageLoaded)
                {

                    General.ShowMessageBox(string.Format("Control Mode is Direct Billing.") + System.Environment.NewLine + ("Use Direct Settlement!!!"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }

            chkPayLater.Enabled = true;

            // Saves the chosen waiter so that SettleBill can restore it after loading the voucher.
            LastSelectedWaiterID = Convert.ToInt32(cbwaiter.SelectedValue);

            frmSettlement frm = new frmSettlement(this);
            frm.ShowDialog();



            // Runs after the settlement dialog closes and acts on whatever voucher number and type
            // it left.
            SettleBill();


        }

        /// <summary>
        /// Copies bill rows and totals to the second display. With IsLastRow only the active row is
        /// sent, otherwise all filled rows. Exceptions are swallowed, so the display may keep
        /// earlier values.
        /// </summary>
        private void CloneData(bool IsLastRow = false)
        {
            try
            {
                if (Settings.MainSettings.EnableSecondDisplay)
                {
                    SDWPF.pnlQr.IsOpen = false;
                    if (dgvItems.FirstFreeRow > 0)
                    {
                        

                        SDWPF.IsLastRow = IsLastRow;
                        SDWPF.rowNumber = dgvItems.FirstFreeRow;
                        if (IsLastRow)
                        {
                           
                            // activeItemGridRow is treated as one-based here: 3 sends the row at
                            // index 2.
                            SDWPF.GridRows = new List<DataGridViewRow>(){ dgvItems.Rows[activeItemGridRow-1] };
                        }
                        else
                        {
                            // Only the filled rows, those above the first free row, are sent.
                            SDWPF.GridRows = dgvItems.Rows.Cast<DataGridViewRow>().Take(dgvItems.FirstFreeRow).ToList();
                        }
                        // FirstFreeRow is the index of the first empty row, which is also the
                        // number of filled rows shown as the item count.
                        SDWPF.TotalItem.Content = dgvItems.FirstFreeRow.ToString(DecimalPoints);
                        SDWPF.TotalQty.Content = dgvItems.CalculateColumnSum(Qty.Name).ToString(DecimalPoints);
                        SDWPF.BillDiscount.Content = txtPaymentDisc.Text;
                        SDWPF.GrandTotal.Content = txtGrandtotal.Text;
                       
                    }
                    else
                    {
                        // With no filled rows, the row list is replaced by an empty one and the
                        // counts show zero. The discount and grand total are still copied.
                        SDWPF.GridRows?.Clear();
                        SDWPF.GridRows = new List<DataGridViewRow>();
                        SDWPF.TotalItem.Content = "0";
                        SDWPF.TotalQty.Content = "0";
                        SDWPF.BillDiscount.Content = txtPaymentDisc.Text;
                        SDWPF.GrandTotal.Content = txtGrandtotal.Text;
                    }
                }
            }
            catch (Exception e)
            {
            }
        }
        /// <summary>
        /// Updates only the discount and grand total on the second display, without resending the
        /// rows.
        /// </summary>
        private void CloneValues()
        {

            try
            {
                if (Settings.MainSettings.EnableSecondDisplay)
                {
                    try
                    {

                        SDWPF.BillDiscount.Content = txtPaymentDisc.Text;
                        SDWPF.GrandTotal.Content = txtGrandtotal.Text;

                    }
                    catch (Exception e)
                    {
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Opens or closes the settlement panel on the second display and fills it from
        /// SettledFigures. Index 0 is the grand total, 1 card, 2 UPI, 3 cash and 4 balance. A hide
        /// request is ignored when the panel is not marked as shown. The display timer restarts
        /// either way.
        /// </summary>
        void CloneBillDetails(bool Show)
        {
            try
            {
                if (!Show && !SDBillDetailsShow)
                {
                    return;
                }
                if (Settings.MainSettings.EnableSecondDisplay)
                {
                    SDWPF.pnlSettlement.IsOpen = Show;
                    // When SettledFigures is null, each amount is set to null.
                    SDWPF.Settle.GrandTotal = SettledFigures?[0];
                    SDWPF.Settle.CardAmount = SettledFigures?[1];
                    SDWPF.Settle.UPIAmt = SettledFigures?[2];
                    SDWPF.Settle.CashAmount = SettledFigures?[3];
                    SDWPF.Settle.Balance = SettledFigures?[4];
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

        /// <summary>
        /// Loads the voucher chosen in settlement, switches VOUCHERTYPE to "0" and saves it as a
        /// bill, but only when the form is not in edit mode.
        /// </summary>
        void SettleBill()
        {
            if (!isEdit)
            {
               
                // Prefixing "0" lets an empty number convert to 0: "" becomes "0", which is 0, and
                // "125" becomes "0125", which is 125.
                if (Convert.ToInt64("0" + SI_VoucherNuber) > 0)
                {
                    // A POS voucher is loaded and put in edit mode through btnEdit_Click, then
                    // saved under the new type.
                    if (SI_VoucherType == "POS")
                    {
                        LoadInvTransMaster(COMPANYID_VALUE, SI_VoucherNuber, 0);
                        btnEdit_Click(null, null);
                        PREV_VoucherType = VOUCHERTYPE;
                        IsSettlementTransaction = true;
                        IsbtnBillingActive = true;
                        txtBillNum.Text = SI_VoucherNuber;

                        VOUCHERTYPE = "0"; // 0 is billing in sales         
                        chkPayLater.Enabled = false;
                        if (blnEnablePaylaterOption)
                        {
                            chkPayLater.Enabled = true;
                            cbParty.Enabled = true;
                        }
                        if (blnSettleBillwithLastSelectedEmployee && LastSelectedWaiterID > 0)
                        {
                            cbwaiter.SelectedValue = LastSelectedWaiterID;
                            // Only this branch clears the saved waiter after using it.
                            LastSelectedWaiterID = 0;
                        }
                        PrintAfterSave = chkPrintAfterSave.Checked;
                        btnSave_Click(null, null);
                    }
                    else if (SI_VoucherType == "Petty Cash Issue")
                    {
                        // A petty cash issue is loaded and saved with a fresh number. Save is
                        // enabled only with add rights, and delete, print and edit are disabled.
                        LoadInvTransMaster(COMPANYID_VALUE, SI_VoucherNuber, 0);

                        EnableControls();

                        if (ZenbeVia.UserRights.HasAddRight(VOUCHERTYPE)) btnSave.Enabled = true;
                        btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
                         
                        txtOrderNo.Text = SI_VoucherNuber;
                        PREV_VoucherType = VOUCHERTYPE;
                        IsSettlementTransaction = true;
                        IsbtnBillingActive = true;
                        // The next number is fetched for type "0" before VOUCHERTYPE itself is
                        // switched.
                        GetNextVrNo("0"); //for 0 is Sales Settlement at Desk of Order Pos
                        VOUCHERTYPE = "0"; // 0 is billing in sales  
                        chkPayLater.Enabled = false;
                        if (blnEnablePaylaterOption)
                        {
                            chkPayLater.Enabled = true;
                            cbParty.Enabled = true;
                        }
                        PrintAfterSave = chkPrintAfterSave.Checked;

                        if (blnSettleBillwithLastSelectedEmployee && LastSelectedWaiterID > 0)
                        {
                            cbwaiter.SelectedValue = LastSelectedWaiterID;
                        }
                      
                        btnSave_Click(null, null);

                    }
                    else if (SI_VoucherType == "Petty Cash Receive")
                    {
                        LoadInvTransMaster(COMPANYID_VALUE, SI_VoucherNuber, 0);
                        EnableControls();
                        if (ZenbeVia.UserRights.HasAddRight(VOUCHERTYPE)) btnSave.Enabled = true;
                        btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
                        txtOrderNo.Text = SI_VoucherNuber;
                        PREV_VoucherType = VOUCHERTYPE;
                        // Unlike the issue branch, the receive branch also resets the date to the
                        // software date.
                        dtpDate.Value = General.SoftwareDate;
                        IsSettlementTransaction = true;
                        IsbtnBillingActive = true;
                        GetNextVrNo("0"); //for 0 is Sales Settlement at Desk of Order Pos
                        VOUCHERTYPE = "0"; // 0 is billing in sales  
                        chkPayLater.Enabled = false;
                        if (blnEnablePaylaterOption)
                        {
                            chkPayLater.Enabled = true;
                            cbParty.Enabled = true;
                        }
                        PrintAfterSave = chkPrintAfterSave.Checked;
                        
                        if (blnSettleBillwithLastSelectedEmployee && LastSelectedWaiterID > 0)
                        {
                            cbwaiter.SelectedValue = LastSelectedWaiterID;
                        }
                       
                        btnSave_Click(null, null);
                    }
                }
                else
                {
                    // With no voucher to settle, only the button colours are refreshed.
                    SetButtonsColour();
                }
            }

            // This runs even in edit mode. The logged-in employee becomes the waiter on billing
            // vouchers unless the last selected waiter is to be kept.
            if (General.EMPLOYEEID > 0 && !blnSettleBillwithLastSelectedEmployee)
                if (VOUCHERTYPE == "0")
                    cbwaiter.SelectedValue = General.EMPLOYEEID; //default waiter in bill
        }
    }
}
