/*
 * Drives the touch sales form's customer pick, on-screen keypad, line editing, eat-type choice and
 * payment panel. Choosing a party fills the bill fields from dsPartyMaster and may switch the
 * price category. Keypad and currency buttons write into General.ActiveTouchTextBox, and the cash,
 * card and quantity handlers prime that box by focusing it and setting IsTextSelected. Payment-box
 * edits run CalcuclateBal, which recomputes net and balance and copies cash and card back to the
 * bill fields. btnApplyPayments_Click then checks those figures before calling btnSave_Click, and
 * bank POS results reach the same path through BankPOSCallback.
 */
using System.Data.SqlClient;
using ZenbeVia;
using JalroNia.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Tax number and customer type are blanked first, so a failed lookup or an early return
        /// never leaves the previous party's values behind.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            Party_TaxRegNumber = "";
            CUSTOMER_TYPE = "";


            // With MaintainKSAEInvoice on, both the simplified and the full tax invoice mark the
            // buyer as "Customer"; other voucher types leave it empty.
            if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice &&
                (VOUCHERTYPE == Voucher_Type_Sales.Simplified_Tax_Invoice ||
                 VOUCHERTYPE == Voucher_Type_Sales.Tax_Invoice))
            {
                CUSTOMER_TYPE = "Customer";
            }





            try
            {

                DataView dv = new System.Data.DataView();
                DataTable dt = new System.Data.DataTable();

                dv = dsPartyMaster.Tables[0].DefaultView;
                // Filters the party table's default view to the selected Id; a null SelectedValue
                // throws here, and the handler ends in the catch with only the two resets above
                // applied.
                dv.RowFilter = "Id=" + cbParty.SelectedValue.ToString();
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                {
                    txtNameTbBill.Text = dt.Rows[0]["Name"].ToString();
                    // The chained assignment fills both the address box and the Address1 field
                    // from the same column.
                    txtAddress.Text = Address1 = dt.Rows[0]["Address1"].ToString();
                    Address2 = dt.Rows[0]["Address2"].ToString();
                    Address3 = dt.Rows[0]["Address3"].ToString();
                    txtMobileNo.Text = dt.Rows[0]["Telephone"].ToString();
                    Party_TaxRegNumber = dt.Rows[0]["Trnno"].ToString();

                    // Only the full tax invoice demands a Trnno. The selection is cleared and the
                    // handler stops, so a party without one cannot stay chosen.
                    if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice &&
                        VOUCHERTYPE == Voucher_Type_Sales.Tax_Invoice && Party_TaxRegNumber.Length == 0)
                    {
                        General.ShowMessageBox("Tax Registration Number not found !!!", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.DefaultDesktopOnly, false);
                        cbParty.SelectedIndex = -1;
                        return;
                    }


                    // The "0" prefix lets an empty PriceCategoryId parse as 0, so it is skipped;
                    // for example "3" becomes "03", which is 3, and that category is selected.
                    if (Convert.ToInt32("0" + dt.Rows[0]["PriceCategoryId"].ToString()) > 0)
                        cbPriceCategory.SelectedValue = dt.Rows[0]["PriceCategoryId"].ToString();

                }
                else
                {
                    // With no matching party the first price category is chosen, then
                    // DefaultPriceCategoryId replaces it when it is positive.
                    txtNameTbBill.Text = "";
                    Address1 = "";
                    txtMobileNo.Text = "";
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

        /// <summary>
        /// Shared by the digit keys. A button whose text is worth 10 or more counts as a currency
        /// note and is added to the value instead of appended; "7" appends a 7, while "50" goes to
        /// CurrencyClick.
        /// </summary>
        private void tbtnNos1_Click(object sender, EventArgs e)
        {
            try
            {
                string s = "";
                s = ((ZenbeVia.Windows.Forms.Button)sender).Text;
                if ((General.Val(s) >= 10))
                {
                    CurrencyClick(sender);
                    return;
                }
                // IsTextSelected means the next key replaces the whole content, as after
                // btnCash_Click or a quantity edit opens, and the flag is then dropped so later
                // keys append.
                if ((General.ActiveTouchTextBox.IsTextSelected))
                {
                    General.ActiveTouchTextBox.Text = "";
                    General.ActiveTouchTextBox.IsTextSelected = false;
                }
                General.ActiveTouchTextBox.Append(s);
            }
            catch (Exception ex)
            {

            }

        }


        private void tbtnBack_Click(object sender, EventArgs e)
        {

            // Backspace removes the last character, but only from a non-empty box that is not
            // read-only.
            if ((General.ActiveTouchTextBox.Text.Length > 0) && (!General.ActiveTouchTextBox.ReadOnly))
            {
                General.ActiveTouchTextBox.Text =
                    General.ActiveTouchTextBox.Text.Substring(0, General.ActiveTouchTextBox.Text.Length - 1);
            }
        }

        private void pnlFirst_Paint(object sender, PaintEventArgs e)
        {

        }
        private void ShowGroups()
        {
            // Lays the group panel over the item area, widened by the scroll panel so it covers
            // both.
            pnlGroup.Top = pnlItem.Top;
            pnlGroup.Left = pnlItem.Left;
            pnlGroup.Width = pnlItem.Width + pnlItemScroll.Width;
            pnlGroup.Height = pnlItem.Height;
            // GroupResized makes LoadProductGroups run only the first time the groups are shown.
            if (!GroupResized)
            {
                LoadProductGroups();
                GroupResized = true;
            }

            pnlGroup.Visible = true;
        }

        private void btnGroupShow_Click(object sender, EventArgs e)
        {
            // The button caption holds the toggle state. "Groups" opens the group panel; any other
            // caption reloads the full product list, clears LastSelectedGroupID and restores the
            // caption.
            if ((btnGroupShow.Text == "Groups"))
            {
                ShowGroups();
                pnlGroup.BringToFront();
            }
            else
            {
                ClearProductButtons();
                LoadProductList();
                LoadProducts();
                pnlGroup.Visible = false;
                LastSelectedGroupID = 0;
                btnGroupShow.Text = "Groups";
            }
            // The item scroll panel is shown and resized only while the item panel is visible.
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
            // Marking the cash box as selected makes the first keypad press replace its content.
            txtCashRcvd.Focus();
            txtCashRcvd.IsTextSelected = true;
        }

        private void btnCard_Click(object sender, EventArgs e)
        {
            double Pos_bl_Amount = 0;
            // Prefills the card with what cash leaves unpaid; for example, a total of 120 and cash
            // of 50 put 70 in the card box. If cash already covers the total, the card box keeps
            // its value.
            Pos_bl_Amount = General.Val(txtGrandtotal.Text) - General.Val(txtCashRcvd.Text);

            if (Pos_bl_Amount > 0)
            {
                txtCardAmt.Text = Pos_bl_Amount.ToString();
            }


            txtCardAmt.Focus();
            txtCardAmt.IsTextSelected = true;
        }

        private void lblPaymentBalance_Click(object sender, EventArgs e)
        {

        }





        private void txtPaymentDisc_TextChanged(object sender, EventArgs e)
        {
            CalcuclateBal();

        }

        /// <summary>
        /// Recomputes the payment panel. Net is the net amount minus discount; coupon and redeem
        /// amounts are capped at net; balance is net minus cash plus card, redeem and coupon. For
        /// example, net amount 100, discount 10, cash 50, card 20, redeem 5 and no coupon give net
        /// 90 and a balance of 15.
        /// </summary>
        private void CalcuclateBal()
        {
            try
            {
                double gt, net, dis, coupnAmt, rta;
                gt = net = dis = coupnAmt = rta = 0;
                gt = General.Val(lblPaymentNetAmt.Text);
                dis = General.Val(txtPaymentDisc.Text);
                coupnAmt = General.Val(txtCouponAmount.Text);
                rta = General.Val(txtRedeeemAmt.Text);
                double r = General.Val(txtPaymentCashRcvd.Text) + General.Val(txtPaymentCardAmt.Text);

                net = gt - dis;




                // A coupon larger than net is cut to net and written back into both coupon boxes.
                // Coupon 120 against net 90 becomes 90.
                if (((coupnAmt > net) && (coupnAmt > 0)))
                {
                    txtPaymentCouponAmount.Text = txtCouponAmount.Text = net.ToString();
                    coupnAmt = net;
                }
                else
                {

                }

                // The redeem amount is capped only in this local value; txtRedeeemAmt keeps what
                // was typed.
                if (((rta > net) && (rta > 0)))
                {
                    rta = net;
                }
                else
                {

                }
                // Mirrors the payment discount into the bill discount before the tax check below
                // reads the bill fields.
                txtBillDisc.Text = txtPaymentDisc.Text;
                // When tax on bill discount is enabled and that tax is positive, net is taken from
                // the grand total instead of net amount minus discount.
                if (ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount && General.Val(txtTaxOnDisc.Text) > 0)
                {
                    net = General.Val(txtGrandtotal.Text);
                }

                lblPaymentNet.Text = net.ToString(General.GetNumericFormat());
                lblPaymentBalance.Text = (net - r - rta - coupnAmt).ToString(General.GetNumericFormat());

                // Copies the panel's cash and card into the bill boxes, which
                // btnApplyPayments_Click later reads.
                txtCashRcvd.Text = txtPaymentCashRcvd.Text;
                txtCardAmt.Text = txtPaymentCardAmt.Text;

                // The bill balance starts from the grand total, not net. The "0" prefix turns an
                // empty box into 0.
                txtAmtBalanceTbBill.Text = (Convert.ToDouble("0" + txtGrandtotal.Text) -
                                            Convert.ToDouble("0" + txtCashRcvd.Text) -
                                            Convert.ToDouble("0" + txtCardAmt.Text) - rta - coupnAmt)
                    .ToString(General.GetNumericFormat());
            }
            catch (Exception ex)
            {

            }

        }

        private void txtPaymentCashRcvd_TextChanged(object sender, EventArgs e)
        {
            // While IsAssignValuesToPaymentWIndows is true, edits to this box do not recalculate
            // the balance.
            if (IsAssignValuesToPaymentWIndows == false)
            {
                CalcuclateBal();
            }
        }

        private void txtPaymentCardAmt_TextChanged(object sender, EventArgs e)
        {
            if (IsAssignValuesToPaymentWIndows == false)
            {
                CalcuclateBal();
            }
        }

        private void btnPaymentCash_Click(object sender, EventArgs e)
        {
            double bal = 0; ;
            // Fills cash with whatever net is left after card, coupon and redeem. Net 90, card 20
            // and redeem 5 give 65. A zero or negative remainder leaves the cash box unchanged.
            bal = General.Val(lblPaymentNet.Text) - General.Val(txtPaymentCardAmt.Text) -
                  General.Val(txtPaymentCouponAmount.Text) - General.Val(txtRedeeemAmt.Text);
            if (bal > 0)
            {
                txtPaymentCashRcvd.Text = bal.ToString(General.GetNumericFormat());
            }
        }

        public void ProcessBankPOSResponse(string status)
        {

            // Invoke runs ProcessAfterResponse on the form's UI thread and blocks the caller until
            // it finishes, so a response from another thread can touch the controls.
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
            // Only the exact text "Success" counts. It applies the payments, provided the apply
            // button is enabled.
            if (status == "Success")
            {
                if (btnApplyPayments.Enabled)
                    btnApplyPayments_Click(null, null);
                return;
            }

            // Any other status zeroes the card amount, which also triggers a recalculation unless
            // IsAssignValuesToPaymentWIndows is set, and then tells the user.
            txtPaymentCardAmt.Text = "0";
            ZenbeVia.General.ShowMessageBox(
                "Sorry !! Unable to finish the requested transaction. Please Try again !",
                "", MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.DefaultDesktopOnly, false);
        }

        /// <summary>
        /// Entry point for bank POS results; any exception raised while they are processed stops
        /// here.
        /// </summary>
        public void BankPOSCallback(string status)
        {
            try
            {
                ProcessBankPOSResponse(status);
            }
            catch (Exception)
            {

            }
        }



        private void btnApplyPayments_Click(object sender, EventArgs e)
        {
            // Blank payment boxes are set to "0" before the checks. Each change raises the
            // text-changed handlers above.
            if (txtPaymentCardAmt.Text == "")
                txtPaymentCardAmt.Text = "0";
            if (txtPaymentCashRcvd.Text == "")
                txtPaymentCashRcvd.Text = "0";

            // When a supervisor password is configured and a bill discount is present, the
            // modification dialog must leave IsAuthorisedtoModify true or the payment is dropped.
            // A DBID_VALUE of "MILA" skips the check.
            if (ZenbeVia.Settings.AccountsSettings.SupervisorPassword != "" &&
                General.Val(txtBillDisc.Text) > 0 && General.DBID_VALUE != "MILA")
            {
                General.ShowMessageBox("Sorry !! your are not Authorised to give this Discount",
                    "", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly, false);
                frmModificationDetails md = new frmModificationDetails(this, ref txtRemarks);
                md.ShowDialog();
                if (IsAuthorisedtoModify == false)
                {
                    return;
                }
            }

            // bal is the most the card may cover after coupon, redeem and the bill's cash,
            // computed in float. With net 90 and cash 50, a card of 60 exceeds the 40 left and is
            // refused unless AllowMultiPayments is on.
            float bal = (float)(General.Val(lblPaymentNet.Text) - General.Val(txtCouponAmount.Text) -
                                General.Val(txtRedeeemAmt.Text) - General.Val(txtCashRcvd.Text));
            float cardamt = (float)General.Val(txtPaymentCardAmt.Text);

            if (cardamt > bal && cardamt > 0 && !ZenbeVia.Settings.AccountsSettings.AllowMultiPayments)
            {
                ZenbeVia.General.ShowMessageBox("Card Amount Entered is Greater than the Sale Value !!",
                    "", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else if (General.Val(lblPaymentBalance.Text) <= 0 || chkPayLater.Checked)
            {

                // Saving happens only when the balance is zero or less, or when pay-later is
                // ticked; otherwise the click does nothing. The pole display shows gross and
                // balance first.
                General.ShowPoleDisplay("Gros.Amt=" + txtGrandtotal.Text, "Bal Amt=" + txtAmtBalanceTbBill.Text);
                // Set before btnSave_Click runs; btnHidePaymentPanel_Click clears it again.
                IsReturnFromPaymentPanel = true;

                btnSave_Click(null, null);
            }
        }

        private void btnHidePaymentPanel_Click(object sender, EventArgs e)
        {
            // Closing the panel re-enables item and group selection and zeroes both payment
            // inputs, which also raises their text-changed handlers.
            pnlPayment.Visible = false;
            pnlItem.Enabled = pnlGroup.Enabled = true;
            txtPaymentCardAmt.Text = txtPaymentCashRcvd.Text = "0";

            IsReturnFromPaymentPanel = false;
            pnlPrevilageCard.Visible = false;
            // In large view the number pad is hidden together with the payment panel.
            if (chkLargeView.Checked)
                pnlNumbers.Visible = false;
            ClearUPI_Cards();
        }

        private void txtPaymentCardAmt_Enter(object sender, EventArgs e)
        {
            // A bare "0" is cleared on entry so typing starts from empty.
            if (txtPaymentCardAmt.Text == "0")
                txtPaymentCardAmt.Text = "";
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            // Saves directly, without the discount and card checks in btnApplyPayments_Click.
            btnSave_Click(null, null);

        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            if (General.ActiveTouchTextBox.Name == "")
            {

            }
        }

        private void btnNextCustomer_Click(object sender, EventArgs e)
        {
            // Opens a second instance of this form flagged CreatedForPending, waits half a second
            // on the UI thread, then runs its continue step. Nothing happens while
            // ShowGroupCategory is set.
            if (!ShowGroupCategory)
            {
                frmTouchSales f = new frmTouchSales();
                f.CreatedForPending = true;

                f.Show();
                System.Threading.Thread.Sleep(500);
                f.btnContinue_Click(null, null);
            }
        }

        private void rdEatINPanel_CheckedChanged(object sender, EventArgs e)
        {
            // Each eat-type radio button writes its fixed type into cbEatType only when it becomes
            // checked.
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
            // Hides the edit panel without writing anything back to the grid.
            pnlQty.Visible = false;
        }

        private void btnChangeQty_Click(object sender, EventArgs e)
        {
            try
            {

                // Writes the edited quantity and description back to the current row, then
                // recomputes its tax and total from the row's cells.
                int i = dgvItems.CurrentRow.Index;
                dgvItems.CurrentRow.Cells["Qty"].Value = txtQty.Text;
                dgvItems.CurrentRow.Cells["Description"].Value = txtDescription.Text;
                double qty, price, a, rr;
                qty = Convert.ToDouble("0" + dgvItems.Rows[i].Cells["QTY"].Value?.ToString());
                a = Convert.ToDouble("0" + dgvItems.Rows[i].Cells["taxp"].Value?.ToString());
                price = Convert.ToDouble("0" + dgvItems.Rows[i].Cells["amount"].Value?.ToString());
                // For example, qty 2, amount 50 and taxp 5 give rr 100 and tax 5, so the total is
                // 105. On a non-sales form tax is 0 and the total is 100.
                rr = qty * price;
                double tamt = 0;

                if (FORMTYPE == FormType.SALES)
                {
                    tamt = (rr * a / 100);
                }
                else
                {
                    tamt = 0;
                }


                double Mgr = rr + tamt;

                dgvItems.Rows[i].Cells["tAmt"].Value = tamt;
                dgvItems.Rows[i].Cells["Total"].Value = Mgr;

                pnlQty.Visible = false;

                // The grid summary is refreshed before CalculateTotal recomputes the bill totals.
                dgvItems.CalculateAutoSummary();
                CalculateTotal();

            }
            catch (Exception)
            {

            }
        }

        private void dgvItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A click on any column except sno or Del, on a row with a description, opens the
                // edit panel; a click on Del deletes the row.
                if (dgvItems.Columns[e.ColumnIndex].Name != "sno" &&
                    dgvItems.Columns[e.ColumnIndex].Name != "Del" &&
                    dgvItems.CurrentRow.Cells["description"].FormattedValue.ToString() != "")
                {
                    pnlQty.Visible = true;
                    pnlQty.BringToFront();
                    txtQty.Text = "";
                    pnlQty.Top = 200;
                    pnlQty.Left = 500;
                    // Large view uses a taller edit panel at the same fixed position.
                    if (chkLargeView.Checked)
                    {
                        pnlQty.Height = 345;
                    }
                    else
                    {
                        pnlQty.Height = 130;
                    }

                    txtQty.Text = dgvItems.CurrentRow.Cells["Qty"].Value.ToString();
                    txtQty.Tag = dgvItems.CurrentRow.Cells["BaseQty"].Value.ToString();
                    // The price box shows the pre-tax price or the tax-inclusive price, depending
                    // on ShowRateBeforeTax. The matching base value is kept in Tag.
                    if (ZenbeVia.Settings.InventorySettings.ShowRateBeforeTax)
                    {
                        txtPrice.Text = dgvItems.CurrentRow.Cells["Price"].Value.ToString();
                        txtPrice.Tag = dgvItems.CurrentRow.Cells["BasePrice"].Value.ToString();
                    }
                    else
                    {
                        txtPrice.Text = dgvItems.CurrentRow.Cells["TotalPrice"].Value.ToString();
                        txtPrice.Tag = dgvItems.CurrentRow.Cells["BaseTotalPrice"].Value.ToString();
                    }

                    txtDescription.Text = dgvItems.CurrentRow.Cells["Description"].FormattedValue.ToString();
                    txtQty.Focus();
                    txtQty.SelectAll();
                    txtQty.IsTextSelected = true;


                    string s = dgvItems.CurrentRow.Cells["Description"].FormattedValue.ToString();

                    // The description is split on commas and semicolons to find the options chosen
                    // earlier. "Spicy;Extra" gives "Spicy" and "Extra".
                    string[] words = (s.Split(new char[] { ',', ';' }));


                    // The group's option lists must be loaded before the loops below tick the
                    // matching entries.
                    LoadGroupDescription(
                        Convert.ToInt32("0" + dgvItems.CurrentRow.Cells["ProductGroupId"].Value.ToString()));
                    activeItemGridRow = dgvItems.CurrentRow.Index;

                    // Each non-blank word is compared untrimmed with the Detail rows, and the
                    // first exact match is ticked.
                    for (int i = 0; i < words.Length; i++)
                    {
                        if (words[i].ToString().Trim() != "")
                        {
                            for (int j = 0; j < dgvDescription.Rows.Count; j++)
                            {
                                if (words[i].ToString() == dgvDescription.Rows[j].Cells["Detail"].FormattedValue.ToString())
                                {
                                    dgvDescription.Rows[j].Cells["Check"].Value = true;
                                    break;
                                }
                            }
                        }

                    }

                    // The same matching ticks entries in the second option grid, compared with its
                    // Description2 column.
                    for (int i = 0; i < words.Length; i++)
                    {
                        if (words[i].ToString().Trim() != "")
                        {
                            for (int j = 0; j < dgvDescription2.Rows.Count; j++)
                            {
                                if (words[i].ToString() ==
                                    dgvDescription2.Rows[j].Cells["Description2"].FormattedValue.ToString())
                                {
                                    dgvDescription2.Rows[j].Cells["Check2"].Value = true;
                                    break;
                                }
                            }
                        }
                    }


                }
                else if (dgvItems.Columns[e.ColumnIndex].Name == "Del")
                {
                    DeleteRow(e.RowIndex);
                }


            }
            catch (Exception)
            {

            }
        }



        private void btnCurrency100_Click(object sender, EventArgs e)
        {
            CurrencyClick(sender);
        }

        /// <summary>
        /// Adds the note value to the active box instead of appending digits. A box holding 20
        /// becomes 120 after the 100 button; an empty box counts as 0, and read-only boxes are left
        /// alone.
        /// </summary>
        private void CurrencyClick(object sender)
        {
            try
            {
                string s = "";
                string z = "";

                s = ((ZenbeVia.Windows.Forms.Button)sender).Text;
                if ((General.ActiveTouchTextBox.ReadOnly))
                    return;
                z = General.ActiveTouchTextBox.Text;

                General.ActiveTouchTextBox.Text = (Convert.ToDouble(s) + Convert.ToDouble("0" + General.ActiveTouchTextBox.Text)).ToString();
            }
            catch (Exception ex)
            {

            }
        }
        private void SetDefaultEatTypeButton()
        {
            // Puts every eat-type button back to its default image.
            btnEatTypeDelivery.BackgroundImage = Resources.delivery;
            btnEatTypeIN.BackgroundImage = Resources.Dinein;
            btnEatTypeParcel.BackgroundImage = Resources.Parcel;
            btnEatTypeOUT.BackgroundImage = Resources.TakeAway;
        }

        private void btnEatTypeIN_Click(object sender, EventArgs e)
        {
            // Shared by the eat-type buttons, each of which carries its type in Tag. The
            // additional amount is reset to "0" on every press.
            cbEatType.Text = ((ZenbeVia.Windows.Forms.Button)sender).Tag.ToString();
            txtAdAmt1TbBill.Text = "0";
            // Dine-in, or take-away when CustomerlistTakeaway is set, opens the customer search
            // with the current mobile number and delivery charge.
            if (cbEatType.Text == "IN" || CustomerlistTakeaway && cbEatType.Text == "OUT")
            {
                // With a DBID_VALUE of "DOMI", the delivery charge is shown, and a positive last
                // charge for this mobile number replaces Delivery_Charge_Amt before the search
                // opens.
                if (General.DBID_VALUE == "DOMI")
                {
                    ShowDeliveryCharge();
                    double lastcharge = ZenbeVia.General.GetLastChargedDeliveryCharge(txtMobileNo.Text);
                    if (lastcharge > 0)
                        Delivery_Charge_Amt = lastcharge;
                }

                frmSearchCustomer f = new frmSearchCustomer(this, txtMobileNo.Text, Delivery_Charge_Amt.ToString());

                f.ShowDialog();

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
