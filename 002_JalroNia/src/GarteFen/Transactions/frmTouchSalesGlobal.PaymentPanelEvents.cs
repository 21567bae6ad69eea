/*
 * Runs the payment and keypad side of a touch sales screen, and also posts tax amounts to the
 * output tax ledgers named in the inventory settings. Picking a party copies its bill details, and
 * the on-screen digit, currency and backspace buttons edit whichever box is
 * General.ActiveTouchTextBox. The payment boxes recalculate the balance on every change, unless
 * IsAssignValuesToPaymentWIndows is set while values are filled in. A bank POS reply comes back
 * through BankPOSCallback, moves onto the UI thread and then either applies payments or clears the
 * card amount. Clicking an item row opens a quantity panel that rewrites the row's tax and amount
 * before CalculateTotal runs.
 */
using System;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZenbeVia;
using DevExpress.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using IMControl = DevExpress.XtraEditors.XtraMessageBox;
using CydaVo.Transactions;
using CydaVo.Masters;
using ZenbeVia.Windows.Forms;

namespace GarteFen.Transactions
{
    public partial class frmTouchSalesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Redirects TD to the output IGST ledger and then saves one entry with the Debit and
        /// Credit already on TD. ParticularsLedgerID is copied from RelatedLedgerID so the saved
        /// entry names the counter ledger. The changed LedgerID and Narration stay on the caller's
        /// TD after the call. The value returned is whatever Save_SingleEntry returns.
        /// </summary>
        private Int64 SaveIGSTAccountDetails(ref AccTransactionDetails TD)
        {
            long f = 0;
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.OutputIGSTAccount);
            TD.Narration = "IGST Calculation";
            //tax amount to be credited to Tax account
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            f = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);
            return f;

        }

        /// <summary>
        /// Follows the same steps as the IGST posting, but targets the output cess ledger from the
        /// inventory settings.
        /// </summary>
        private Int64 SaveCessAccountDetails(ref AccTransactionDetails TD)
        {
            long f = 0;
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.OutputCessAccount);
            TD.Narration = "CESS Calculation";
            //tax amount to be credited to Tax account
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            f = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);
            return f;
        }
        /// <summary>
        /// Follows the same steps again, this time for the additional cess ledger.
        /// </summary>
        private Int64 SaveaddnlCessAccountDetails(ref AccTransactionDetails TD)
        {
            long f = 0;
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.OutputAddCessAccount);
            TD.Narration = "ADDNL CESS Calculation";
            //tax amount to be credited to Tax account
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            f = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);
            return f;
        }

        private void txtGrandtotal_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtGrandtotal_TextChanged_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Switches from the first panel to the sale screen. If combo-model search is on, the focus
        /// set on txtPCode is replaced by focus on txtProduct. Because the waiter list opens as a
        /// modal dialog, the group panel, remarks and large-view settings are applied only after it
        /// closes.
        /// </summary>
        public void btnContinue_Click(object sender, EventArgs e)
        {
            pnlFirst.Visible = false;
            txtPCode.Focus();
            pnlLogo.Visible = true;
            IsContinue = true;
            if (ComboModelProductSearch)
            {
                pnlProductComboModel.Visible = true;
                txtProduct.Focus();
            }

            if (blnShowWaiterAfterSave)
            {
                frmWaiterList F = new frmWaiterList(this);
                F.ShowDialog();
            }
            if (ShowGroupCategory)
                pnlGroupCategory.Visible = true;
            lblRemarks.Visible = txtRemarks.Visible = true;
            LoadLargeViewSettings();
        }

        private void btnBackToMain_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tax number and customer type are cleared first, so a party with no matching row, or
            // a failed lookup, leaves neither value from the previous party.
            Party_TaxRegNumber = "";
            CUSTOMER_TYPE = "";

            if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice &&
                (VOUCHERTYPE == "TAX INVOICE" || VOUCHERTYPE == "TAX INVOICE - KSA")
                )
            {
                CUSTOMER_TYPE = "B2C";
            }

            try
            {

                System.Data.DataView dv = new System.Data.DataView();
                System.Data.DataTable dt = new System.Data.DataTable();

                dv = dsPartyMaster.Tables[0].DefaultView;
                // The filter is built by joining strings, so SelectedValue must be a numeric
                // ledger id. A null SelectedValue throws here, and the empty catch then leaves the
                // fields cleared above.
                dv.RowFilter = "ledger_ID=" + cbParty.SelectedValue.ToString();
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                {
                    txtNameTbBill.Text = dt.Rows[0]["tax_name"].ToString();
                    txtAddress.Text = Address1 = dt.Rows[0]["ADDRESS1"].ToString();
                    Address2 = dt.Rows[0]["ADDRESS2"].ToString();
                    Address3 = dt.Rows[0]["ADDRESS3"].ToString();
                    txtMobileNo.Text = dt.Rows[0]["PHONE_OFFICE"].ToString();
                    Party_TaxRegNumber = dt.Rows[0]["TAX_REG_NUMBER"].ToString();

                    // A tax-registered party is refused on the KSA simplified voucher type. The
                    // selection is cleared and the method returns before any price category is
                    // applied.
                    if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && VOUCHERTYPE == "TAX INVOICE - KSA" && Party_TaxRegNumber.Length > 0)
                    {
                        General.ShowMessageBox("Party is Tax Registered, SELECT TAX INVOICE VOUCHER TYPE!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        cbParty.SelectedIndex = -1;
                        return;
                    }
                    // The "0" prefix lets an empty id parse as 0, which keeps the current price
                    // category. For example "" becomes "0" (kept) and "3" becomes "03" (category 3
                    // selected).
                    if (Convert.ToInt32("0" + dt.Rows[0]["PRICECATEGORY_ID"].ToString()) > 0)
                        cbPriceCategory.SelectedValue = dt.Rows[0]["PRICECATEGORY_ID"].ToString();
                }
                else
                {
                    txtNameTbBill.Text = "";
                    Address1 = "";
                    txtMobileNo.Text = "";
                    // When no party row matches, the price category resets to the first entry and
                    // then to DefaultPriceCategoryId, but only if that default is positive.
                    cbPriceCategory.SelectedIndex = 0;
                    if (DefaultPriceCategoryId > 0)
                        cbPriceCategory.SelectedValue = DefaultPriceCategoryId;

                }
            }
            catch (Exception ex)
            {
            }

        }

        private void dgvPendingOrderItems_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void tbtnNos1_Click(object sender, EventArgs e)
        {
            try
            {

                string amount = "";
                amount = ((ZenbeVia.Windows.Forms.Button)sender).Text;
                // Buttons whose caption is 10 or more act as currency notes and add their value to
                // the box. For example "50" adds 50 instead of typing the digits 5 and 0.
                if (ZenbeVia.General.Val(amount) >= 10)
                {
                    CurrencyClick(sender);
                    return;
                }
                // If the box's text is marked as selected, the next digit replaces the whole text
                // rather than being appended to it.
                if (General.ActiveTouchTextBox.IsTextSelected)
                {
                    General.ActiveTouchTextBox.Text = "";
                    General.ActiveTouchTextBox.IsTextSelected = false;
                }
                General.ActiveTouchTextBox.Append(amount);

            }
            catch (Exception ex)
            {
            }
        }

        private void tbtnBack_Click(object sender, EventArgs e)
        {
            // Works as backspace: it drops the last character, but only from a non-empty box that
            // is not read-only.
            if (General.ActiveTouchTextBox.Text.Length > 0 && !General.ActiveTouchTextBox.ReadOnly)
            {
                General.ActiveTouchTextBox.Text = General.ActiveTouchTextBox.Text.Substring(0, General.ActiveTouchTextBox.Text.Length - 1);
            }
        }

        private void pnlFirst_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Lays the group panel over the item panel, widened to also cover the item scroll panel.
        /// Product groups load only on the first call, guarded by GroupResized.
        /// </summary>
        private void ShowGroups()
        {
            pnlGroup.Top = pnlItem.Top;
            pnlGroup.Left = pnlItem.Left;
            pnlGroup.Width = pnlItem.Width + pnlItemScroll.Width;
            pnlGroup.Height = pnlItem.Height;
            if (!GroupResized)
            {
                LoadProductGroups();
                GroupResized = true;
            }
            pnlGroup.Visible = true;
        }

        private void btnGroupShow_Click(object sender, EventArgs e)
        {
            // The toggle state is read from the caption, so the text must match exactly, including
            // the "&" mnemonic. The other branch reloads the full product list and resets
            // LastSelectedGroupID to 0.
            if (btnGroupShow.Text == "S&HOW GROUPS")
            {
                ShowGroups();
                pnlGroup.BringToFront();
            }
            else
            {
                ClearItemPanel();

                LoadProductList();
                LoadProducts();
                pnlGroup.Visible = false;
                LastSelectedGroupID = 0;
                btnGroupShow.Text = "S&HOW GROUPS";
            }

            // The scroll panel is shown and resized only while the item panel is visible.
            if (pnlItem.Visible)
            {
                pnlItemScroll.Visible = true;
                pnlscrollresize();
            }
            else
            {
                pnlItemScroll.Visible = false;
            }
            txtPCode.Focus();

        }

        private void btnCash_Click(object sender, EventArgs e)
        {
            txtCashRcvd.Focus();
            txtCashRcvd.IsTextSelected = true;
        }

        private void btnCard_Click(object sender, EventArgs e)
        {
            double d = 0;
            // Pre-fills the card amount with whatever the cash leaves unpaid. For example, a grand
            // total of 120 with 100 cash gives 20. If cash already covers the total, the card box
            // keeps its text.
            d = General.Val(txtGrandtotal.Text) - General.Val(txtCashRcvd.Text);
            if (d > 0)
            {
                txtCardAmt.Text = d.ToString();
            }
            txtCardAmt.Focus();
            txtCardAmt.IsTextSelected = true;
        }

        private void CalcuclateBal()
        {
            try
            {

                double PaymentNetAmt, PaymentDisc, CalNetAmt, TotalSettelment, CouponAmount, ReddemAmt;
                PaymentNetAmt = General.Val(lblPaymentNetAmt.Text);
                PaymentDisc = General.Val(txtPaymentDisc.Text);
                CouponAmount = General.Val(txtCouponAmount.Text);
                ReddemAmt = General.Val(txtRedeeemAmt.Text);
                TotalSettelment = General.Val(lblTotalSettlement.Text);

                // The net after discount is the ceiling for both coupon and redeem amounts. A
                // capped coupon value is written back to both coupon boxes, while a capped redeem
                // value is used only in this calculation.
                CalNetAmt = PaymentNetAmt - PaymentDisc;

                if (CouponAmount > CalNetAmt && CouponAmount > 0)
                {
                    txtPaymentCouponAmount.Text = txtCouponAmount.Text = CalNetAmt.ToString();
                    CouponAmount = CalNetAmt;
                }

                if (ReddemAmt > CalNetAmt && ReddemAmt > 0)
                {
                    ReddemAmt = CalNetAmt;
                }
                
                lblPaymentNet.Text = CalNetAmt.ToString(General.GetNumericFormat());
                // Example: payment net 100 with discount 10 gives 90. A coupon of 120 is capped to
                // 90, so with no settlement or redeem the balance is 90 - 0 - 0 - 90 = 0.
                lblPaymentBalance.Text = txtfnlCashAmt.Text = (CalNetAmt - TotalSettelment - ReddemAmt- CouponAmount).ToString(General.GetNumericFormat());
                txtBillDisc.Text = txtPaymentDisc.Text;
                // The bill-side balance is computed separately from grand total, cash and card
                // using the "0" prefix parse. Any non-numeric text throws, and the empty catch
                // leaves both balance displays as they were.
                txtAmtBalanceTbBill.Text = (Convert.ToDouble("0" + txtGrandtotal.Text) - Convert.ToDouble("0" + txtCashRcvd.Text) - Convert.ToDouble("0" + txtCardAmt.Text) - ReddemAmt - CouponAmount).ToString(General.GetNumericFormat());
            }
            catch (Exception ex)
            {
            }
        }

        private void txtPaymentCashRcvd_TextChanged(object sender, EventArgs e)
        {
            // The guard stops a recalculation on each field while the payment window is being
            // filled from code.
            if (!IsAssignValuesToPaymentWIndows)
            {
                CalcuclateBal();
            }
        }

        private void txtPaymentCardAmt_TextChanged(object sender, EventArgs e)
        {
            if (!IsAssignValuesToPaymentWIndows)
            {
                CalcuclateBal();
            }
        }

        private void btnPaymentCash_Click(object sender, EventArgs e)
        {
            double d = 0;
            // Fills cash with the net left after card, coupon and redeem. For example 90 - 50 - 10
            // - 0 = 30. A result of zero or less leaves the cash box unchanged.
            d = General.Val(lblPaymentNet.Text) - General.Val(txtPaymentCardAmt.Text) - General.Val(txtPaymentCouponAmount.Text) - General.Val(txtRedeeemAmt.Text);

            if (d > 0)
            {
                txtPaymentCashRcvd.Text = d.ToString(General.GetNumericFormat());
            }
        }

        public void ProcessBankPOSResponse(string status)
        {
            // The POS reply can arrive on a worker thread, so it is marshalled to the UI thread
            // first. Invoke blocks the caller until ProcessAfterResponse has finished.
            if (this.InvokeRequired)
            {
                this.Invoke(new BankPOSStatusDelegate(ProcessAfterResponse), new object[] { status });
            }
            else
            {
                ProcessAfterResponse(status);
            }
        }

        private void ProcessAfterResponse(string status)
        {
            // Only the exact text "TRANSACTION APPROVED" counts as approval, and payments are
            // applied only while the apply button is enabled. Any other status clears the card
            // amount and is shown to the user.
            if (status == "TRANSACTION APPROVED")
            {
                if (btnApplyPayments.Enabled)
                    btnApplyPayments_Click(null, null);
            }
            else
            {
                txtPaymentCardAmt.Text = "";
                General.ShowMessageBox("" + status, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        public void BankPOSCallback(string status)
        {
            // Exceptions from processing are swallowed, so the caller of the callback never sees
            // them.
            try
            {
                ProcessBankPOSResponse(status);
            }
            catch (Exception ex)
            {
            }
        }

        private void txtPaymentCardAmt_Enter(object sender, EventArgs e)
        {
            // Clears the "0.00" placeholder on entry so typed digits do not get appended after it.
            if (txtPaymentCardAmt.Text == "0.00")
                txtPaymentCardAmt.Text = "";
        }


        private void btnFinish_Click(object sender, EventArgs e)
        {
            btnSave_Click(null, null);
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            if (General.ActiveTouchTextBox.Name == "")
            { }


        }

        private void btnNextCustomer_Click(object sender, EventArgs e)
        {
            // When the group-category layout is off, a second sales form is opened in pending
            // mode. This form's UI thread is then blocked for half a second before that form's
            // continue handler is called.
            if (!ShowGroupCategory)
            {
                frmTouchSales frm = new frmTouchSales();
                frm.CreatedForPending = true;
                frm.Show();
                System.Threading.Thread.Sleep(500);
                frm.btnContinue_Click(null, null);
            }

        }

        private void rdEatINPanel_CheckedChanged(object sender, EventArgs e)
        {
            // Acts only on the radio that became checked, so the unchecking event of the previous
            // radio does not overwrite the eat type.
            if (rdEatINPanel.Checked)
            {
                cbEatType.Text = "IN";
            }
        }

        private void rdEatOutPanel_CheckedChanged(object sender, EventArgs e)
        {
            if (rdEatOutPanel.Checked)
            {
                cbEatType.Text = "OUT";
            }
        }

        private void btnQtyChangeCancel_Click(object sender, EventArgs e)
        {
            pnlQty.Visible = false;
        }

        private void btnChangeQty_Click(object sender, EventArgs e)
        {
            try
            {
                int rowindex = dgvItems.CurrentRow.Index;
                // The edited quantity and description are written to the row before the amounts
                // are read back from its cells. The "0" prefix makes an empty cell count as 0.
                dgvItems.CurrentRow.Cells["itemQty"].Value = txtQty.Text;
                dgvItems.CurrentRow.Cells["itemDescription"].Value = txtDescription.Text;
                double Qty = Convert.ToDouble("0" + dgvItems.Rows[rowindex].Cells["itemQty"].Value?.ToString());
                double TaxPer = Convert.ToDouble("0" + dgvItems.Rows[rowindex].Cells["itemRate"].Value?.ToString());
                double Rate = Convert.ToDouble("0" + dgvItems.Rows[rowindex].Cells["itemDiscAmt"].Value?.ToString());
                double Amount = Qty * Rate;
                double TaxAmt = 0;
                // Tax is added only when FORMTYPE is "SALES". Other form types store zero tax, and
                // itemAmt then equals Qty times the rate value.
                if (FORMTYPE == "SALES")
                {
                    TaxAmt = Amount * TaxPer / 100;
                }
                else
                {
                    TaxAmt = 0;
                }
                double AmountTax = Amount + TaxAmt;
                dgvItems.Rows[rowindex].Cells["itemTaxAmt"].Value = TaxAmt;
                dgvItems.Rows[rowindex].Cells["itemAmt"].Value = AmountTax;
                pnlQty.Visible = false;
                // Column summaries are refreshed before CalculateTotal so the totals include the
                // edited row.
                dgvItems.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception ex)
            {
            }
        }

        private void dgvItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Any column except "S.No." on a row that has a product name opens the quantity
                // panel at a fixed position. Its height depends on large view.
                if (dgvItems.Columns[e.ColumnIndex].Name != "S.No." && dgvItems.CurrentRow.Cells["itemProductName"].FormattedValue.ToString() != "")
                {
                    pnlQty.Visible = true;
                    pnlQty.BringToFront();
                    txtQty.Text = "";
                    pnlQty.Top = 200;
                    pnlQty.Left = 500;

                    if (chkLargeView.Checked)
                    {
                        pnlQty.Height = 345;
                    }
                    else
                    {
                        pnlQty.Height = 130;
                    }

                    txtQty.Text = dgvItems.CurrentRow.Cells["itemQty"].Value.ToString();
                    // txtQty.Tag keeps the row's itemRate value. Which cells fill txtPrice's text
                    // and tag depends on ShowRateBeforeTax.
                    txtQty.Tag = dgvItems.CurrentRow.Cells["itemRate"].Value.ToString();

                    if (ZenbeVia.Settings.InventorySettings.ShowRateBeforeTax)
                    {
                        txtPrice.Text = dgvItems.CurrentRow.Cells["itemMRP"].Value.ToString();
                        txtPrice.Tag = dgvItems.CurrentRow.Cells["itemMRP"].Value.ToString();
                    }
                    else
                    {
                        txtPrice.Text = dgvItems.CurrentRow.Cells["itemRateAftDisc"].Value.ToString();
                        txtPrice.Tag = dgvItems.CurrentRow.Cells["RateAfterDiscount"].Value.ToString();
                    }

                    txtDescription.Text = dgvItems.CurrentRow.Cells["itemDescription"].FormattedValue.ToString();
                    txtQty.Focus();
                    txtQty.SelectAll();
                    txtQty.IsTextSelected = true;
                    string description = dgvItems.CurrentRow.Cells["itemDescription"].FormattedValue.ToString();
                    // The stored description is split on commas and semicolons so each selected
                    // option can be ticked again in the two description grids.
                    string[] sep = description.Split(new char[] { ',', ';' });

                    // The group's descriptions are loaded before the tick loops below search the
                    // rows of dgvDescription and dgvDescription2.
                    LoadGroupDescription(Convert.ToInt32("0" + dgvItems.CurrentRow.Cells["itemProductGroupId"].Value.ToString()));

                    activeItemGridRow = dgvItems.CurrentRow.Index;
                    for (int i = 0; i < sep.Length; i++)
                    {
                        if (sep[i].ToString().Trim() != "")
                        {
                            for (int j = 0; j < dgvDescription.Rows.Count; j++)
                            {
                                // Tokens are compared without trimming, so any spaces around a
                                // token must match the grid text exactly. Only the first matching
                                // row is ticked.
                                if (sep[i].ToString() == dgvDescription.Rows[j].Cells["Description"].FormattedValue.ToString())
                                {
                                    dgvDescription.Rows[j].Cells["chkDescriptionSelect"].Value = true;
                                    break;
                                }
                            }
                        }
                    }

                    for (int i = 0; i < sep.Length; i++)
                    {
                        if (sep[i].ToString().Trim() != "")
                        {
                            for (int j = 0; j < dgvDescription2.Rows.Count; j++)
                            {
                                if (sep[i].ToString() == dgvDescription2.Rows[j].Cells["Description2"].FormattedValue.ToString())
                                {
                                    dgvDescription2.Rows[j].Cells["chkDescriptionSelect2"].Value = true;
                                    break;
                                }
                            }
                        }
                    }



                }
                else if (dgvItems.Columns[e.ColumnIndex].Name == "DeleteItemRow")
                {
                    DeleteRow(e.RowIndex);
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void btnCurrency100_Click(object sender, EventArgs e)
        {
            CurrencyClick(sender);
        }

        private void CurrencyClick(object sender)
        {
            try
            {

                string amount = "";
                amount = ((ZenbeVia.Windows.Forms.Button)sender).Text;

                // Read-only boxes are skipped. Otherwise the note value is added to the current
                // amount, so "150" with a 100 button becomes "250". Non-numeric text throws and is
                // swallowed.
                if (General.ActiveTouchTextBox.ReadOnly)
                    return;

                General.ActiveTouchTextBox.Text = (Convert.ToDouble(amount) + Convert.ToDouble("0" + General.ActiveTouchTextBox.Text)).ToString();

            }
            catch (Exception ex)
            {
            }
        }
        private void SetDefaultEatTypeButton()
        {
            // Resets all four eat-type buttons to their normal images.
            btnEatTypeDelivery.BackgroundImage = global::JalroNia.Properties.Resources.delivery;
            btnEatTypeIN.BackgroundImage = global::JalroNia.Properties.Resources.Dinein;
            btnEatTypeParcel.BackgroundImage = global::JalroNia.Properties.Resources.Parcel;
            btnEatTypeOUT.BackgroundImage = global::JalroNia.Properties.Resources.TakeAway;
        }
        private void btnEatTypeIN_Click(object sender, EventArgs e)
        {
            // The eat type comes from the clicked button's Tag, and the additional amount is reset
            // to "0" for every choice.
            cbEatType.Text = ((ZenbeVia.Windows.Forms.Button)sender).Tag.ToString();
            txtAdAmt1TbBill.Text = "0";
            if (cbEatType.Text == "DELIVERY")
            {
                // For this database id, the delivery charge is shown and replaced by the last
                // charge recorded for the mobile number, when that charge is positive. The
                // customer search then opens as a modal dialog with the number and the charge.
                if (ZenbeVia.General.DBID_VALUE == "23")
                {
                    ShowDeliveryCharge();
                    double d;
                    d = ZenbeVia.General.GetLastChargedDeliveryCharge(txtMobileNo.Text);
                    if (d > 0)
                        Delivery_Charge_Amt = d;
                }
                frmSearchCustomer F = new frmSearchCustomer(this, txtMobileNo.Text, Delivery_Charge_Amt.ToString());
                F.ShowDialog();
                txtPCode.Focus();
            }
            else
            {
                if (Convert.ToDouble("0" + txtAdAmt1TbBill.Text) == Delivery_Charge_Amt && Delivery_Charge_Amt > 0)
                {
                    txtAdAmt1TbBill.Text = "0";
                }
            }
        }

        private void rdEatParcel_CheckedChanged(object sender, EventArgs e)
        {
            // Sets the eat type only when this radio becomes checked.
            if (rdEatParcel.Checked)
            {
                cbEatType.Text = "PARCEL";
            }
        }

        private void rdEatDelivery_CheckedChanged(object sender, EventArgs e)
        {
            if (rdEatDelivery.Checked)
            {
                cbEatType.Text = "DELIVERY";
            }
        }

        private void pcbVacant_Click(object sender, EventArgs e)
        {

        }

        private void upDownBtn_Scroll(object sender, ScrollEventArgs e)
        {

        }
    }
}
