/*
 * Event handlers and helpers for a touch sales screen: they look up privilege cards and coupons,
 * apply points or coupon balances to the payment, and adjust prices, quantities, item descriptions
 * and the product search list. The card and coupon panel is opened over the payment panel, and its
 * Update and Cancel buttons write results back into the payment text boxes before calling
 * CalculateTotal, CalcuclateBal and ShowPaymentPanel. Shared form fields such as PrivlageCardID
 * and CouponID carry the chosen record between the lookup and the update. A timer hands incoming
 * telephone numbers to a pickup dialog, and the Secondary Window helpers copy grid rows and totals
 * to the SDWPF display whenever EnableSecondDisplay is set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CydaVo;
using CydaVo.Masters;
using static ZenbeVia.Settings;
using System.Data.SqlClient;
using System.IO;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.Media;
using System.Windows.Forms.DataVisualization.Charting;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using ZenbeVia;


namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Redeemed points are copied one to one into the redeem amount, and the net balance is
        /// recomputed as old plus added minus redeemed; for example 100 + 5 - 20 gives 85.
        /// </summary>
        private void txtRedeemPoints_KeyUp(object sender, KeyEventArgs e)
        {
            txtRedeeemAmt.Text = txtRedeemPoints.Text;
            txtNetPrevPoints.Text = (General.Val(txtOldPrevPoints.Text) + General.Val(txtAddPrevPoints.Text) - General.Val(txtRedeemPoints.Text)).ToString(General.GetNumericFormat());
        }
        /// <summary>
        /// Reloads the stored card by PrivlageCardID and does nothing while no card is selected (ID
        /// 0).
        /// </summary>
        private void LoadPrevilageCardDetails()
        {
            DataSet ds = new DataSet();
            if (PrivlageCardID == 0) return;
            ds = new PrivilageCard().LoadPrivilegeCardByID(PrivlageCardID);
            txtPrevCardNumber.Text = ds.Tables[0].Rows[0]["PrivilegeCardNo"].ToString();
            txtPrevCardHolderName.Text = ds.Tables[0].Rows[0]["HolderName"].ToString();
            // The current add and redeem values are backed out of the stored points, so the net
            // formula below reproduces the stored figure: stored 85, add 5, redeem 20 gives old
            // 100, and then 100 + 5 - 20 = 85.
            txtOldPrevPoints.Text = (General.Val(ds.Tables[0].Rows[0]["Points"].ToString()) - General.Val(txtAddPrevPoints.Text) + General.Val(txtRedeemPoints.Text)).ToString(General.GetNumericFormat());
            txtNetPrevPoints.Text = (General.Val(txtOldPrevPoints.Text) + General.Val(txtAddPrevPoints.Text) - General.Val(txtRedeemPoints.Text)).ToString(General.GetNumericFormat());
        }
        /// <summary>
        /// Refills the coupon fields from the record for CouponID and returns at once when no
        /// coupon is selected.
        /// </summary>
        private void LoadCouponDetails()
        {
            DataSet ds = new DataSet();
            if (CouponID == 0) return;
            ds = new PrivilageCard().LoadPrivilegeCardByID(CouponID);
            txtCouponNumber.Text = ds.Tables[0].Rows[0]["CouponCardNo"].ToString();
            txtCouponHolderName.Text = ds.Tables[0].Rows[0]["HolderName"].ToString();
            txtCouponBalance.Text = General.Val(ds.Tables[0].Rows[0]["BALANCEAMOUNT"].ToString()).ToString(General.GetNumericFormat());
        }
        /// <summary>
        /// Looks up the typed card number and keeps only rows whose TYPECODE is 7. Any failure,
        /// such as an empty result set or a non-numeric net label, is caught, and the fields are
        /// left as they were.
        /// </summary>
        private void btnShowPrevCardDetails_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                ds = new PrivilageCard().LoadPrivilegeCardByCardNo(txtPrevCardNumber.Text);
                DataView matchingRows = new DataView();
                matchingRows = ds.Tables[0].DefaultView;
                matchingRows.RowFilter = DBFields.TYPECODE + " =" + 7;
                DataTable matchingRowsTable = new DataTable();
                matchingRowsTable = matchingRows.ToTable();
                if (matchingRowsTable.Rows.Count > 0)
                {
                    // Putting "0" in front makes an empty value parse as 0, while a value such as
                    // "12" becomes "012", which is still 12.
                    PrivlageCardID = Convert.ToInt32("0" + matchingRowsTable.Rows[0]["ID"]);
                    txtPrevCardHolderName.Text = matchingRowsTable.Rows[0]["HolderName"].ToString();
                    txtOldPrevPoints.Text = matchingRowsTable.Rows[0]["Points"].ToString();
                    // Points earned on this bill are the net payment times the configured
                    // percentage; for example 250 * 2 / 100 = 5.
                    txtAddPrevPoints.Text = (Convert.ToDouble(lblPaymentNet.Text) * MainSettings.PrivilegeCardPercentage / 100).ToString(General.GetNumericFormat());
                    txtNetPrevPoints.Text = (General.Val(txtOldPrevPoints.Text) + General.Val(txtAddPrevPoints.Text) - General.Val(txtRedeemPoints.Text)).ToString(General.GetNumericFormat());
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Pressing Enter in the card number box runs the same lookup as the Show button.
        /// </summary>
        private void txtPrevCardNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnShowPrevCardDetails_Click(null, null);
            }
        }
        /// <summary>
        /// Looks up the typed coupon number, keeping only rows whose TYPECODE is 8. It then refuses
        /// the coupon if the checking query returns any invoice that already used it.
        /// </summary>
        private void btnShowCouponDetails_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                ds = new PrivilageCard().LoadPrivilegeCardByCardNo(txtCouponNumber.Text);
                DataView matchingRows = new DataView();
                matchingRows = ds.Tables[0].DefaultView;
                matchingRows.RowFilter = DBFields.TYPECODE + " =" + 8;
                DataTable matchingRowsTable = new DataTable();
                matchingRowsTable = matchingRows.ToTable();
                if (matchingRowsTable.Rows.Count > 0)
                {//Check Coupon status
                    DataSet dsCoupon = new DataSet();
                    dsCoupon = new PrivilageCard().SelectCouponDetailsForChecking(txtCouponNumber.Text);
                    if (dsCoupon.Tables[0].Rows.Count > 0)
                    {
                        General.ShowMessageBox(dsCoupon.Tables[0].Rows[0]["InvoiceNo"].ToString() + " has already been usedon " + dsCoupon.Tables[0].Rows[0]["InvoiceDate"].ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        // CouponID is cleared here, so the Update button that follows has no
                        // coupon to apply.
                        CouponID = 0;
                        return;
                    }
                    CouponID = Convert.ToInt32("0" + matchingRowsTable.Rows[0]["ID"]);
                    txtCouponHolderName.Text = matchingRowsTable.Rows[0]["HolderName"].ToString();
                    txtCouponBalance.Text = General.Val(matchingRowsTable.Rows[0]["BALANCEAMOUNT"].ToString()).ToString(General.GetNumericFormat());

                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Pressing Enter in the coupon number box runs the coupon lookup.
        /// </summary>
        private void txtCouponNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnShowCouponDetails_Click(null, null);
            }

        }
        /// <summary>
        /// The coupon is applied only when one is selected and its balance is above zero. The whole
        /// balance goes into both coupon amount boxes before the totals and balance are
        /// recalculated.
        /// </summary>
        private void btnCouponAmontUpdate_Click(object sender, EventArgs e)
        {
            if (CouponID > 0 && Convert.ToDouble("0" + txtCouponBalance.Text) > 0)
            {
                txtCouponAmount.Text = txtPaymentCouponAmount.Text = General.Val(txtCouponBalance.Text).ToString(General.GetNumericFormat());
                pnlPrevilageCard.Visible = false;
                CalculateTotal();
                ShowPaymentPanel();
                CalcuclateBal();
            }
        }
        /// <summary>
        /// Clears every coupon field and CouponID, then recalculates the balance and totals so that
        /// no coupon amount remains in the payment.
        /// </summary>
        private void btnCouponAmountCancel_Click(object sender, EventArgs e)
        {
            txtCouponAmount.Text = txtCouponBalance.Text = txtPaymentCouponAmount.Text = "";
            txtCouponNumber.Text = txtCouponHolderName.Text = "";
            CouponID = 0;
            CalcuclateBal();
            pnlPrevilageCard.Visible = false;
            CalculateTotal();
            ShowPaymentPanel();
        }

        /// <summary>
        /// Shows the shared card and coupon panel in the payment panel's position, with the coupon
        /// tab selected.
        /// </summary>
        private void btnCouponAdd_Click(object sender, EventArgs e)
        {
            pnlPrevilageCard.Visible = true;
            pnlPrevilageCard.Location = pnlPayment.Location;
            tabPrevilage_Coupon.SelectTab(tabCoupons);
        }

        /// <summary>
        /// Same panel as the coupon button, but opened on the privilege card tab.
        /// </summary>
        private void btnPrevilageCard_Click(object sender, EventArgs e)
        {
            pnlPrevilageCard.Visible = true;
            pnlPrevilageCard.Location = pnlPayment.Location;
            tabPrevilage_Coupon.SelectTab(tabPrevilageCard);
        }

        private void txtRedeemPoints_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clears all point fields and PrivlageCardID, so that no redemption is carried into the
        /// balance and totals recalculated below.
        /// </summary>
        private void btnPrevilageCancel_Click(object sender, EventArgs e)
        {
            txtOldPrevPoints.Text = txtAddPrevPoints.Text = txtRedeemPoints.Text = txtNetPrevPoints.Text = "";
            txtPrevCardHolderName.Text = txtPrevCardNumber.Text = "";
            PrivlageCardID = 0;
            CalcuclateBal();
            pnlPrevilageCard.Visible = false;
            CalculateTotal();
            ShowPaymentPanel();
        }

        /// <summary>
        /// Applies the redemption only when a card was found. Points convert one to one into the
        /// redeem amount, formatted with the numeric format.
        /// </summary>
        private void btnPrevilageUpdate_Click(object sender, EventArgs e)
        {

            if (PrivlageCardID > 0)
            {
                txtRedeeemAmt.Text = General.Val(txtRedeemPoints.Text).ToString(General.GetNumericFormat());
                pnlPrevilageCard.Visible = false;
                CalcuclateBal();
                CalculateTotal();
                ShowPaymentPanel();
            }
        }

        private void btnPrivilage_CouponsSummary_Click(object sender, EventArgs e)
        {
            ShowPaymentPanel();
        }



        /// <summary>
        /// For CASH or CARD with the payment panel open, the whole net amount is copied into the
        /// payment discount box. For other types, the discount is forced to 0 only when the net is
        /// zero, and the balance is recalculated in both cases.
        /// </summary>
        private void cbPayType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbPayType.Text == "CASH" || cbPayType.Text == "CARD")
            {
                if (pnlPayment.Visible)
                {
                    txtPaymentDisc.Text = lblPaymentNet.Text;
                    CalcuclateBal();
                }
            }
            else
            {
                if (General.Val(lblPaymentNet.Text) == 0)
                {
                    txtPaymentDisc.Text = "0";
                }

                CalcuclateBal();
            }

        }

        private void label42_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The tip dialog receives both tip fields by reference, but the values are then read back
        /// from General.Cash_TIP and General.Card_TIP. Those shared values are reset to zero
        /// afterwards, so they do not carry into the next tip entry.
        /// </summary>
        private void BtnTip_Click(object sender, EventArgs e)
        {
            frmTipEntry frmTip = new frmTipEntry(ref cash_tip, ref card_tip);
            frmTip.ShowDialog();
            cash_tip = General.Cash_TIP;
            card_tip = General.Card_TIP;
            General.Cash_TIP = General.Card_TIP = 0;
        }

        /// <summary>
        /// Saves the large-view choice and switches full-screen mode. The change-image option is
        /// offered only to user type code "22" while large view is on; for everyone else it is
        /// hidden and unchecked.
        /// </summary>
        private void ChkLargeView_CheckedChanged(object sender, EventArgs e)
        {
            SetLargeViewSettings();
            ShowFullScreenMode(chkLargeView.Checked);
            if (General.USERTYPECODE == "22")
            {
                chkChangeImage.Visible = chkLargeView.Checked;
            }
            else
            {
                chkChangeImage.Visible = false;
                chkChangeImage.Checked = false;
            }
        }
        /// <summary>
        /// Writes "True" or "False" as a single line to LargeViewSettings.txt in the current
        /// working directory, replacing any earlier content. Write errors are ignored.
        /// </summary>
        private void SetLargeViewSettings()
        {
            try
            {
                System.IO.StreamWriter objWriter = new System.IO.StreamWriter("LargeViewSettings.txt");
                objWriter.WriteLine(chkLargeView.Checked.ToString());
                objWriter.Close();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Reads the first line of LargeViewSettings.txt back into the checkbox. A missing file or
        /// text other than "True" or "False" is caught, and the checkbox keeps its state. Changing
        /// the value here raises ChkLargeView_CheckedChanged, which rewrites the file and applies
        /// full-screen mode.
        /// </summary>
        private void LoadLargeViewSettings()
        {
            try
            {
                string line = "";
                System.IO.StreamReader objReader = new System.IO.StreamReader("LargeViewSettings.txt");
                line = objReader.ReadLine();
                objReader.Close();
                chkLargeView.Checked = Convert.ToBoolean(line);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Cash received is the exchange rate times the foreign currency amount; for example 3.75 *
        /// 100 = 375.
        /// </summary>
        private void txtFCAmount_KeyUp(object sender, KeyEventArgs e)
        {
            txtPaymentCashRcvd.Text = (General.Val(txtExchangeRate.Text) * General.Val(txtFCAmount.Text)).ToString(General.GetNumericFormat());
        }

        /// <summary>
        /// The party list is usable only while the guest box is checked.
        /// </summary>
        private void chkGuest_CheckedChanged(object sender, EventArgs e)
        {
            cbParty.Enabled = chkGuest.Checked;
        }

        private void pnlItem_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Mirrors the large-view search text into the main product search box, then returns focus
        /// so typing continues in the large-view box.
        /// </summary>
        private void txtLargeViewSearch_TextChanged(object sender, EventArgs e)
        {
            txtSearchProducts.Text = txtLargeViewSearch.Text;
            txtLargeViewSearch.Focus();
        }




        private void txtSearchDescription2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                ShowDescription2();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Toggles the clicked row's selection and rebuilds the description from all selected rows,
        /// each followed by a comma, for example "A,B,". When nothing is selected, the existing
        /// description text is kept.
        /// </summary>
        private void dgvDescription2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridViewCheckBoxCell chkHeader = new DataGridViewCheckBoxCell();
                chkHeader = (DataGridViewCheckBoxCell)dgvDescription2.CurrentRow.Cells["colSelected"];
                // A cell that has never been set holds null, so it is treated as unchecked before
                // the toggle.
                if (chkHeader.Value == null) chkHeader.Value = false;
                switch (chkHeader.Value.ToString())
                {
                    case "True":
                        chkHeader.Value = false;
                        break;
                    case "False":
                        chkHeader.Value = true;
                        break;
                }
                string result = "";
                for (int i = 0; i < dgvDescription2.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgvDescription2.Rows[i].Cells["colSelected"].Value) == true)
                    {
                        result += dgvDescription2.Rows[i].Cells["colDescription"].FormattedValue.ToString() + ",";
                    }
                }
                if (result == "") result = txtDescription.Text;
                txtDescription.Text = result;
            }
            catch (Exception)
            {
            }
        }


        private void dgvDescription2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Opens the description builder for the current item and passes it this form. The grid's
        /// DESC cell is written only if SelectedProductDescription changed while the dialog was
        /// open.
        /// </summary>
        private void dgvItems_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            pnlQty.Visible = false;
            SelectedProductDescription = dgvItems.CurrentRow.Cells["DESCRIPTION"].FormattedValue.ToString();
            string Description = SelectedProductDescription;
            string ProductDescrption = dgvItems.CurrentRow.Cells["PRODUCTCODE"].FormattedValue.ToString();
            string TAX1 = dgvItems.CurrentRow.Cells["COLTAX1"].FormattedValue.ToString();
            string ID = dgvItems.CurrentRow.Cells["ID"].Value.ToString();
            frmDescriptionBuilder objDescription = new frmDescriptionBuilder(this, ProductDescrption, TAX1, ID);
            objDescription.ShowDialog();
            if (Description != SelectedProductDescription)
            {
                dgvItems.CurrentRow.Cells["DESC"].Value = SelectedProductDescription;
            }
        }

        /// <summary>
        /// Raises the price by one whole unit, formatted as currency.
        /// </summary>
        private void btnPriceIncrement_Click(object sender, EventArgs e)
        {
            txtPrice.Text = (General.Val(txtPrice.Text) + 1).ToString(General.GetCurrencyFormat());
        }

        /// <summary>
        /// Runs only when both tax on bill discount and the KSA e-invoice setting are enabled. It
        /// treats the entered bill discount as tax-inclusive and splits it at the highest tax rate
        /// found among the items.
        /// </summary>
        private void btnBilldiscountDownTaxRate_Click(object sender, EventArgs e)
        {
            if (!MainSettings.EnableTaxOnBillDiscount || !MainSettings.MaintainKSAEInvoice) return;
            try
            {
                decimal input_taxRate = 0, output_taxRate = 0;
                input_taxRate = GetMaxTaxPercInItemList();
                output_taxRate = decimal.Zero;
                decimal input_amount, output_amount;
                input_amount = output_amount = General.ValDecimal(txtBillDisc.Text);
                if (input_taxRate > decimal.Zero)
                {
                    // The net discount is found by dividing by one plus the rate: 115 at 15% gives
                    // 115 / 1.15 = 100.00, and the difference, 15.00, goes to tax on discount.
                    // Banker's rounding is used for the base and away-from-zero rounding for the
                    // difference.
                    output_amount = Math.Round(output_amount / (decimal.One + input_taxRate / 100), 2, MidpointRounding.ToEven);

                    txtTaxOnDisc.Text = Math.Round(input_amount - output_amount, 2, MidpointRounding.AwayFromZero).ToString();
                    // CalculateTotal runs while the box holds the plain rounded value. The box is
                    // reformatted with the numeric format only afterwards.
                    txtBillDisc.Text = output_amount.ToString();
                    CalculateTotal();
                    txtBillDisc.Text = output_amount.ToString(General.GetNumericFormat());

                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lowers the price only when it is at least 1, so the price does not drop below zero; 0.50
        /// stays unchanged.
        /// </summary>
        private void btnPricedecrement_Click(object sender, EventArgs e)
        {
            if (General.Val(txtPrice.Text) >= 1)
            {
                txtPrice.Text = (General.Val(txtPrice.Text) - 1).ToString(General.GetCurrencyFormat());
            }
        }

        /// <summary>
        /// Adding pnlSubAction to a new dialog form moves it out of its current container, because
        /// a WinForms control has only one parent.
        /// </summary>
        private void btnViewSettings_Click(object sender, EventArgs e)
        {
            ZenbeVia.Windows.Forms.Form settingsform = new ZenbeVia.Windows.Forms.Form();
            pnlSubAction.Visible = true;
            settingsform.MaximizeBox = settingsform.MinimizeBox = false;
            settingsform.StartPosition = FormStartPosition.CenterScreen;
            settingsform.Width = 500;
            settingsform.Height = 200;
            settingsform.Controls.Add(pnlSubAction);
            pnlSubAction.Left = 5;
            pnlSubAction.Top = 10;

            settingsform.ShowDialog();
        }



        /// <summary>
        /// Filters the full product table as the user types, matching anywhere in the text when
        /// in-search is checked and otherwise only at the start. Single quotes are removed so the
        /// RowFilter expression stays valid.
        /// </summary>
        private void txtProduct_TextChanged(object sender, EventArgs e)
        {
            DataView dvproduct = dtProductsAll.DefaultView;
            DataTable filtrdt = new DataTable();
            if (txtProduct.Text != "" && ComboModelProductSearch)
            {
                if (chkInsearch.Checked)
                {
                    dvproduct.RowFilter = "PRODUCT_CM_DESC" + " like '%" + txtProduct.Text.Replace("'", "") + "%'";
                }
                else
                {
                    dvproduct.RowFilter = "PRODUCT_CM_DESC" + " like '" + txtProduct.Text.Replace("'", "") + "%'";
                }
                filtrdt = dvproduct.ToTable();
                // Only distinct ID, DESCRIPTION and CODE combinations are shown in the dropdown
                // grid, which is positioned just below the text box.
                this.dgvProductList.DataSource = filtrdt.DefaultView.ToTable(true, new string[] { "ID", "DESCRIPTION", "CODE" });
                dgvProductList.LoadGridViewDesignSettings();
                dgvProductList.Visible = true;
                dgvProductList.BringToFront();
                this.dgvProductList.Top = pnlProductComboModel.Top + txtProduct.Bottom;
                this.dgvProductList.Left = pnlProductComboModel.Left + txtProduct.Left;

            }
            else
            {
                this.dgvProductList.Visible = false;
            }
        }

        private void btnQtyIncrement_Click(object sender, EventArgs e)
        {
            txtQty.Text = (General.Val(txtQty.Text) + 1).ToString();
        }

        /// <summary>
        /// Decrements only when the quantity is above 1, so the result stays above zero; for
        /// example 1.5 becomes 0.5.
        /// </summary>
        private void btnDecrementQty_Click(object sender, EventArgs e)
        {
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
                txtPrice.Focus();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The shared calling number is cleared as soon as it is read, so each number is handled
        /// once. A WinForms timer keeps ticking while the modal pickup dialog is open, so a later
        /// number reaches the else branch and is passed to the open dialog instead of opening a
        /// second one.
        /// </summary>
        private void tmrTelephonePickup_Tick(object sender, EventArgs e)
        {
            try
            {
                if (TelephoneCallingNumber != "")
                {
                    string strCallingNumber = TelephoneCallingNumber;
                    TelephoneCallingNumber = "";
                    if (!blnCallOnProgress)
                    {
                        blnCallOnProgress = true;
                        // For database ID "CY", the delivery charge last billed to this number
                        // replaces the current one, but only when that charge is positive.
                        if (General.DBID_VALUE == "CY")
                        {
                            ShowDeliveryCharge();
                            double charge = General.GetLastChargedDeliveryCharge(strCallingNumber);
                            if (charge > 0) Delivery_Charge_Amt = charge;
                        }
                        obj = new frmTelephonePickup(this, strCallingNumber, Delivery_Charge_Amt.ToString());
                        CloseOpenedForm(obj.Name);
                        obj.ShowDialog();
                        blnCallOnProgress = false;
                    }
                    else
                    {
                        obj.UpdateCallingNumber(this, strCallingNumber);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Moves the card and coupon panel into frmForm, sizes the form to the panel with 10 and 30
        /// pixels of margin, and shows it modally.
        /// </summary>
        private void ShowPrevilegePanels()
        {
            frmForm.Controls.Add(pnlPrevilageCard);
            frmForm.Width = pnlPrevilageCard.Width + 10;
            frmForm.Height = pnlPrevilageCard.Height + 30;
            pnlPrevilageCard.Left = pnlPrevilageCard.Top = 0;
            pnlPrevilageCard.Visible = true;
            frmForm.ShowDialog();
        }

        /// <summary>
        /// Clears the voucher number and blocks settlement when only direct billing is allowed and
        /// the page is loaded. Otherwise it records the chosen waiter, shows the settlement dialog,
        /// and settles the bill after the dialog closes.
        /// </summary>
        private void btnSettlement_Click(object sender, EventArgs e)
        {
            SI_VoucherNuber = "";
            if (OnlyDirectBilling && PageLoaded)
            {
                General.ShowMessageBox("Select Category/Group to Continue", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false); return;
            }
            chkPayLater.Enabled = true;
            LastSelectedWaiterID = Convert.ToInt32(cbwaiter.SelectedValue);
            frmSettlement obj = new frmSettlement(this);
            obj.ShowDialog();
            SettleBill();
        }



        #region "Secondary Window"

        /// <summary>
        /// Copies the bill to the second display. With IsLastRow set, only the active item row is
        /// sent, using activeItemGridRow minus one as the grid index. Otherwise every used row, up
        /// to FirstFreeRow, is sent except rows drawn in DarkSeaGreen. When the grid is empty, the
        /// display's rows and counts are reset to zero.
        /// </summary>
        private void CloneData(bool IsLastRow = false)
        {
            try
            {
                if (ZenbeVia.Settings.MainSettings.EnableSecondDisplay)
                {
                    SDWPF.pnlQr.IsOpen = false;

                    if (dgvItems.FirstFreeRow > 0)
                    {
                        SDWPF.IsLastRow = IsLastRow;
                        SDWPF.rowNumber = dgvItems.FirstFreeRow;

                        if (IsLastRow)
                        {
                            SDWPF.GridRows = new List<DataGridViewRow> { dgvItems.Rows[this.activeItemGridRow - 1] };
                        }
                        else
                            SDWPF.GridRows = dgvItems.Rows.Cast<DataGridViewRow>().Take(dgvItems.FirstFreeRow).Where(r => r.DefaultCellStyle.ForeColor != System.Drawing.Color.DarkSeaGreen).ToList();
                        SDWPF.TotalItem.Content = this.dgvItems.FirstFreeRow.ToString(DecimalPoints);
                        SDWPF.TotalQty.Content = this.dgvItems.CalculateColumnSum(Qty.Name).ToString("0.000");
                        SDWPF.BillDiscount.Content = txtPaymentDisc.Text;
                        SDWPF.GrandTotal.Content = txtGrandtotal.Text;
                    }
                    else
                    {
                        SDWPF.GridRows?.Clear();
                        SDWPF.GridRows = new List<DataGridViewRow>();
                        SDWPF.TotalItem.Content = "0";
                        SDWPF.TotalQty.Content = "0";
                        SDWPF.BillDiscount.Content = txtPaymentDisc.Text;
                        SDWPF.GrandTotal.Content = txtGrandtotal.Text;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Pushes only the bill discount and grand total to the second display, without touching
        /// its item rows.
        /// </summary>
        private void CloneValues()
        {
            try
            {
                if (MainSettings.EnableSecondDisplay)
                {
                    try
                    {
                        SDWPF.BillDiscount.Content = txtPaymentDisc.Text;
                        SDWPF.GrandTotal.Content = txtGrandtotal.Text;
                    }
                    catch (Exception) { }
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Shows or hides the settlement figures on the second display. A hide request does nothing
        /// unless the figures are currently shown.
        /// </summary>
        private void CloneBillDetails(bool Show)
        {
            try
            {
                if (!Show && !SDBillDetailsShow) return;
                if (MainSettings.EnableSecondDisplay)
                {
                    SDWPF.pnlSettlement.IsOpen = Show;

                    // SettledFigures entries 0 to 4 map to grand total, card, UPI, cash and
                    // balance. If the array is null, each value becomes null.
                    SDWPF.Settle.GrandTotal = SettledFigures?[0];
                    SDWPF.Settle.CardAmount = SettledFigures?[1];
                    SDWPF.Settle.UPIAmt = SettledFigures?[2];
                    SDWPF.Settle.CashAmount = SettledFigures?[3];
                    SDWPF.Settle.Balance = SettledFigures?[4];
                    // Both branches reset SDBillDetailsTimer to zero and record whether the
                    // figures are now on screen.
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
            catch
            {

            }
        }

        #endregion
    }
}
