/*
 * Fills the point-of-sale form's touch buttons from product queries and handles clicks on them.
 * Choosing a fast-keyboard group radio button fills twelve product slot buttons, and loading a
 * product fills six unit buttons with unit and price level names. Clicking a unit button changes
 * the unit of the selected grid row, with an authorisation dialog when stock rules call for one.
 * The same partial class also handles loyalty point redemption through a texted one-time code,
 * voucher number changes, party and loyalty card lookup, taking tax out of the bill discount, and
 * drawing a rounded button outline. Most handlers end by putting focus back in the barcode box so
 * scanning can go on.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;

using ZenbeVia;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraPrinting;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Net.Http.Headers;
using System.Net.Http;
using Button = ZenbeVia.Windows.Forms.Button;

namespace PelneTo
{
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Clears the product buttons first and then fills only the slots named in the query
        /// result, so a slot with no row stays blank. Each row's ButtonSlot value picks one of the
        /// twelve buttons: "SLOT1" to "SLOT12". An unknown slot name is skipped. If two rows name
        /// the same slot, the later row overwrites the earlier one. The button keeps the row's
        /// ProductBatchID as its value and shows its ButtonText.
        /// </summary>
        private void ShowFastMovingGroupWiseProducts(string Group)
        {
            DataSet itmDs = new DataSet();
            itmDs = new IxdeNex.Masters.Products().SelectFastMoovingKeyboardProducts(Group);
            ClearFastMoovingProductList();
            if (itmDs.Tables[0].Rows.Count > 0)
            {
                try
                {
                    // Any exception thrown while reading a row stops the loop, so rows after it
                    // are not shown.
                    for (int i = 0; i < itmDs.Tables[0].Rows.Count; i++)
                    {
                        string ButtonName = itmDs.Tables[0].Rows[i]["ButtonSlot"].ToString();
                        switch (ButtonName)
                        {
                            case "SLOT6":
                                btnProduct6.Text = itmDs.Tables[0].Rows[i]["ButtonText"].ToString();
                                btnProduct6.ButtonValue = itmDs.Tables[0].Rows[i]["ProductBatchID"].ToString();
                                break;
                            case "SLOT7":
                                btnProduct7.Text = itmDs.Tables[0].Rows[i]["ButtonText"].ToString();
                                btnProduct7.ButtonValue = itmDs.Tables[0].Rows[i]["ProductBatchID"].ToString();
                                break;
                            case "SLOT8":
                                btnProduct8.Text = itmDs.Tables[0].Rows[i]["ButtonText"].ToString();
                                btnProduct8.ButtonValue = itmDs.Tables[0].Rows[i]["ProductBatchID"].ToString();
                                break;
                            case "SLOT9":
                                btnProduct9.Text = itmDs.Tables[0].Rows[i]["ButtonText"].ToString();
                                btnProduct9.ButtonValue = itmDs.Tables[0].Rows[i]["ProductBatchID"].ToString();
                                break;
                            case "SLOT10":
                                btnProduct10.Text = itmDs.Tables[0].Rows[i]["ButtonText"].ToString();
                                btnProduct10.ButtonValue = itmDs.Tables[0].Rows[i]["ProductBatchID"].ToString();
                                break;
                            case "SLOT11":
                                btnProduct11.Text = itmDs.Tables[0].Rows[i]["ButtonText"].ToString();
                                btnProduct11.ButtonValue = itmDs.Tables[0].Rows[i]["ProductBatchID"].ToString();
                                break;
                            case "SLOT12":
                                btnProduct12.Text = itmDs.Tables[0].Rows[i]["ButtonText"].ToString();
                                btnProduct12.ButtonValue = itmDs.Tables[0].Rows[i]["ProductBatchID"].ToString();
                                break;
                            case "SLOT1":
                                btnProduct1.Text = itmDs.Tables[0].Rows[i]["ButtonText"].ToString();
                                btnProduct1.ButtonValue = itmDs.Tables[0].Rows[i]["ProductBatchID"].ToString();
                                break;
                            case "SLOT2":
                                btnProduct2.Text = itmDs.Tables[0].Rows[i]["ButtonText"].ToString();
                                btnProduct2.ButtonValue = itmDs.Tables[0].Rows[i]["ProductBatchID"].ToString();
                                break;
                            case "SLOT3":
                                btnProduct3.Text = itmDs.Tables[0].Rows[i]["ButtonText"].ToString();
                                btnProduct3.ButtonValue = itmDs.Tables[0].Rows[i]["ProductBatchID"].ToString();
                                break;
                            case "SLOT4":
                                btnProduct4.Text = itmDs.Tables[0].Rows[i]["ButtonText"].ToString();
                                btnProduct4.ButtonValue = itmDs.Tables[0].Rows[i]["ProductBatchID"].ToString();
                                break;
                            case "SLOT5":
                                btnProduct5.Text = itmDs.Tables[0].Rows[i]["ButtonText"].ToString();
                                btnProduct5.ButtonValue = itmDs.Tables[0].Rows[i]["ProductBatchID"].ToString();
                                break;
                        }
                    }
                }
                catch (Exception) { }
            }

        }

        /// <summary>
        /// Blanks the text of all six unit buttons before the query, so buttons past the last
        /// returned row show no text.
        /// </summary>
        private void LoadUnitofSelectedProducts()
        {
            btnUnit1.Text = "";
            btnUnit2.Text = "";
            btnUnit3.Text = "";
            btnUnit4.Text = "";
            btnUnit5.Text = "";
            btnUnit6.Text = "";
            DataSet UnitofProductDS = new DataSet();
            // The rows are for the batch in SelectedProductBatchID, so that field must be set
            // before this runs.
            UnitofProductDS = new IxdeNex.Masters.Products().SelectProductUnitsForPOS(SelectedProductBatchID);

            if (UnitofProductDS.Tables[0].Rows.Count > 0)
            {
                // Rows are read by fixed index 0 to 5 inside one try block. When fewer than six
                // rows come back, the first missing index throws and is caught. The buttons filled
                // before it keep their values. For example, three rows fill btnUnit1 to btnUnit3
                // and leave the rest blank.
                try
                {
                    // Each button shows the unit name on one line and the price level name on the
                    // next, and keeps the UnitID as its value.
                    btnUnit1.Text = UnitofProductDS.Tables[0].Rows[0]["UnitName"].ToString() + System.Environment.NewLine + UnitofProductDS.Tables[0].Rows[0]["PriceLevelName"].ToString();
                    btnUnit1.ButtonValue = UnitofProductDS.Tables[0].Rows[0]["UnitID"].ToString();
                    btnUnit2.Text = UnitofProductDS.Tables[0].Rows[1]["UnitName"].ToString() + System.Environment.NewLine + UnitofProductDS.Tables[0].Rows[1]["PriceLevelName"].ToString();
                    btnUnit2.ButtonValue = UnitofProductDS.Tables[0].Rows[1]["UnitID"].ToString();
                    btnUnit3.Text = UnitofProductDS.Tables[0].Rows[2]["UnitName"].ToString() + System.Environment.NewLine + UnitofProductDS.Tables[0].Rows[2]["PriceLevelName"].ToString();
                    btnUnit3.ButtonValue = UnitofProductDS.Tables[0].Rows[2]["UnitID"].ToString();
                    btnUnit4.Text = UnitofProductDS.Tables[0].Rows[3]["UnitName"].ToString() + System.Environment.NewLine + UnitofProductDS.Tables[0].Rows[3]["PriceLevelName"].ToString();
                    btnUnit4.ButtonValue = UnitofProductDS.Tables[0].Rows[3]["UnitID"].ToString();
                    btnUnit5.Text = UnitofProductDS.Tables[0].Rows[4]["UnitName"].ToString() + System.Environment.NewLine + UnitofProductDS.Tables[0].Rows[4]["PriceLevelName"].ToString();
                    btnUnit5.ButtonValue = UnitofProductDS.Tables[0].Rows[4]["UnitID"].ToString();
                    btnUnit6.Text = UnitofProductDS.Tables[0].Rows[5]["UnitName"].ToString() + System.Environment.NewLine + UnitofProductDS.Tables[0].Rows[5]["PriceLevelName"].ToString();
                    btnUnit6.ButtonValue = UnitofProductDS.Tables[0].Rows[5]["UnitID"].ToString();
                }
                catch (Exception) { }
            }
        }
        /// <summary>
        /// CheckedChanged fires on the button that is unchecked as well as the one that is checked,
        /// so the Checked guard loads group "A" only once per switch. Focus returns to the barcode
        /// box either way.
        /// </summary>
        private void rdFastKeyboard1_CheckedChanged(object sender, EventArgs e)
        {
            if (rdFastKeyboard1.Checked)
            {
                ShowFastMovingGroupWiseProducts("A");
            }
            txtBarcode.Focus();
        }

        private void rdFastKeyboard2_CheckedChanged(object sender, EventArgs e)
        {
            if (rdFastKeyboard2.Checked)
            {
                ShowFastMovingGroupWiseProducts("B");
            }
            txtBarcode.Focus();
        }

        private void rdFastKeyboard3_CheckedChanged(object sender, EventArgs e)
        {
            if (rdFastKeyboard3.Checked)
            {
                ShowFastMovingGroupWiseProducts("C");
            }
            txtBarcode.Focus();
        }

        private void rdFastKeyboard4_CheckedChanged(object sender, EventArgs e)
        {
            if (rdFastKeyboard4.Checked)
            {
                ShowFastMovingGroupWiseProducts("D");
            }
            txtBarcode.Focus();
        }

        private void rdFastKeyboard5_CheckedChanged(object sender, EventArgs e)
        {
            if (rdFastKeyboard5.Checked)
            {
                ShowFastMovingGroupWiseProducts("E");
            }
            txtBarcode.Focus();
        }
        /// <summary>
        /// Changes the unit of the grid row at LastSelectedRowNumber to UnitiD. It returns early
        /// for a zero id, for empty text (a unit button that was never filled), and while isEdit is
        /// set.
        /// </summary>
        private void LoadPriceUnitButtonClick(int UnitiD, string UnitName)
        {
            if (UnitiD == 0) return;

            if (UnitName == "") return;

            if (isEdit) return;

            double CurrentStock = 0;
            double UnitStock = 0;

            // Stock is read twice for the same batch: once in the row's current unit and once in
            // the chosen unit. The two values are then compared.
            CurrentStock = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt64(dgvInventory.Rows[LastSelectedRowNumber].Cells["ProductBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[LastSelectedRowNumber].Cells["UnitID"].Value.ToString()));
            UnitStock = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt64(dgvInventory.Rows[LastSelectedRowNumber].Cells["ProductBatchID"].Value.ToString()), UnitiD);


            // With sales authorisation on, a switch to a unit whose stock is below that of the
            // current unit opens the authorisation dialog. IsAuthorised is reset to false first,
            // so the change goes ahead only if it is true after the dialog closes.
            if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales)
            {
                if (CurrentStock > UnitStock)
                {
                    IsAuthorised = false;
                    string AuthMessage = "SALE UNDER MINIMUM STOCK";
                    frmAuthorisations authform = new frmAuthorisations(this, AuthMessage, "");
                    authform.ShowDialog();
                    if (!IsAuthorised)
                        return;
                }
            }

            // The units combo box gets the batch and unit before the values are reloaded.
            // LoadMultiUnitvalues runs only when the chosen unit differs from the row's unit, so
            // clicking the row's current unit does nothing more.
            cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[LastSelectedRowNumber].Cells["ProductBatchID"].Value.ToString());
            cbProductUnits.UnitID = UnitiD;
            if (Convert.ToInt32(dgvInventory.Rows[LastSelectedRowNumber].Cells["UnitID"].Value.ToString()) != UnitiD)
            {
                LoadMultiUnitvalues(UnitiD, LastSelectedRowNumber);
            }
            txtBarcode.Focus();
        }

        /// <summary>
        /// The button's value is the UnitID set by LoadUnitofSelectedProducts, and its text is
        /// passed as the unit name. A failed conversion or any later exception is swallowed, so the
        /// click simply has no effect.
        /// </summary>
        private void btnUnit3_Click(object sender, EventArgs e)
        {
            try
            {
                LoadPriceUnitButtonClick(Convert.ToInt32(((Button)sender).ButtonValue), ((Button)sender).Text);
            }
            catch (Exception) { }
        }

        private void btnUnit2_Click(object sender, EventArgs e)
        {
            try
            {
                LoadPriceUnitButtonClick(Convert.ToInt32(((Button)sender).ButtonValue), ((Button)sender).Text);
            }
            catch (Exception) { }
        }

        private void btnUnit1_Click(object sender, EventArgs e)
        {
            try
            {
                LoadPriceUnitButtonClick(Convert.ToInt32(((Button)sender).ButtonValue), ((Button)sender).Text);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// This handler moves focus to the barcode box before the unit change, not only at the end
        /// of LoadPriceUnitButtonClick. Focus therefore also moves when the change returns early or
        /// throws.
        /// </summary>
        private void btnUnit4_Click(object sender, EventArgs e)
        {
            txtBarcode.Focus();
            try
            {
                LoadPriceUnitButtonClick(Convert.ToInt32(((Button)sender).ButtonValue), ((Button)sender).Text);
            }
            catch (Exception) { }
        }

        private void btnUnit5_Click(object sender, EventArgs e)
        {
            try
            {
                LoadPriceUnitButtonClick(Convert.ToInt32(((Button)sender).ButtonValue), ((Button)sender).Text);
            }
            catch (Exception) { }
        }

        private void btnItemlookup_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Pen p = new Pen(Color.Transparent, 15);
            // One pixel is taken off the width and height so the right and bottom edges of the
            // outline fall inside the clip rectangle. The pen width and corner radius are both 15.
            DrawRoundRect(g, p, e.ClipRectangle.Left, e.ClipRectangle.Top, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 1, 15);
            base.OnPaint(e);
        }
        /// <summary>
        /// Builds a closed outline clockwise from the top edge. It uses four straight lines and
        /// four quarter-circle arcs, each arc set in a square 2 × radius wide at its corner. Angle
        /// 270 gives the top-right arc, 0 the bottom-right, 90 the bottom-left and 180 the
        /// top-left. The path is disposed after it is drawn, but the pen is not, so the caller
        /// still owns it.
        /// </summary>
        public void DrawRoundRect(Graphics g, Pen p, float X, float Y, float width, float height, float radius)
        {
            GraphicsPath gp = new GraphicsPath();

            gp.AddLine(X + radius, Y, X + width - (radius * 2), Y);
            gp.AddArc(X + width - (radius * 2), Y, radius * 2, radius * 2, 270, 90);
            gp.AddLine(X + width, Y + radius, X + width, Y + height - (radius * 2));
            gp.AddArc(X + width - (radius * 2), Y + height - (radius * 2), radius * 2, radius * 2, 0, 90);
            gp.AddLine(X + width - (radius * 2), Y + height, X + radius, Y + height);
            gp.AddArc(X, Y + height - (radius * 2), radius * 2, radius * 2, 90, 90);
            gp.AddLine(X, Y + height - (radius * 2), X, Y + radius);
            gp.AddArc(X, Y, radius * 2, radius * 2, 180, 90);
            gp.CloseFigure();
            g.DrawPath(p, gp);
            gp.Dispose();
        }
        private void lblBillDiscount_Click(object sender, EventArgs e)
        {

        }

        private void chkStopScanningWrongBarcode_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkIsReturnItem_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void txtShortCut_TextChanged(object sender, EventArgs e)
        {



        }

        private void lblCouponAmountTotal_Click(object sender, EventArgs e)
        {

        }

        private void LblVoucherNum_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Does nothing while there are unsaved transactions. The voucher dialog gets the label
        /// itself and can change its text. The text from before the dialog is kept, so the
        /// transaction is reloaded only when the number actually changed.
        /// </summary>
        private void LblVoucherNum_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (CheckHasUnSavedTransactions()) return;
            string CurVoucherNum = lblVoucherNum.Text;
            if (ZenbeVia.UserRights.HasShowRight(FormCode))
            {
                frmVouhcerNumber VNo = new frmVouhcerNumber(lblVoucherNum);
                VNo.ShowDialog();
                if (CurVoucherNum != lblVoucherNum.Text)
                {
                    LoadInvTransMaster(false, true, 0, "", "", "");
                }
            }
        }

        /// <summary>
        /// Redemption works only for a "SALES INVOICE" voucher. The button's Tag holds the points
        /// needed, and these must be positive and no more than the balance in txtPrevOldBalance.
        /// Otherwise the else branch resets every redemption field to zero.
        /// </summary>
        private void btnRedeem150_Click(object sender, EventArgs e)
        {
            if (VOUCHERTYPE != "SALES INVOICE")
            {
                General.ShowMessageBox("REDEEM LOYALTY POINTS\r\n ONLY FOR SALES INVOICE", "REDEEM LOYALTY POINTS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            Button btn = (Button)sender;
            if (General.Val(txtPrevOldBalance.Text) >= General.Val(btn.Tag) && General.Val(btn.Tag) > 0)
            {


                string otpText;
                using (System.Security.Cryptography.RandomNumberGenerator rng = System.Security.Cryptography.RandomNumberGenerator.Create())
                {
                    // Four random bytes are read as an unsigned integer, reduced modulo 1,000,000
                    // and padded to six digits. For example, 1,000,042 becomes "000042".
                    byte[] otpBytes = new byte[4];
                    rng.GetBytes(otpBytes);
                    otpText = (BitConverter.ToUInt32(otpBytes, 0) % 1000000).ToString("D6");
                }
                BriterelSMS sms = new BriterelSMS();
                sms.OTP = otpText;
                // The points in the text message are the larger of Tag and the button text.
                if (General.Val(btn.Tag) > General.Val(btn.Text))
                {
                    sms.PrevilegePointRedeem = btn.Tag.ToString();

                }
                else
                    sms.PrevilegePointRedeem = btn.Text;
                sms.PrevilegeCardNumber = txtLoyaltyCardNo.Text;
                sms.CustomerName = txtPartyName.Text;
                sms.SendSMS("SMS_FOR_REDEEM_POINTS", txtMobileNo.Text, true);


                // The code the user types must match the code sent by text, or nothing is
                // redeemed. A matching code still needs a Yes on the confirm box.
                if (frmAllinOnePayment.PromptOtp() != otpText)
                {
                    General.ShowMessageBox("Invalid OTP", "Redeem Loyalty Points", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
                if (General.ShowMessageBox("Do you Want To Redeem Loyalty Point?", "Redeem Loyalty Points",
                 MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {

                    lblBillDiscount.Text = btn.Tag.ToString();
                    // The discount starts as the button's value but is raised to the points when
                    // the points are larger. For example, Tag 150 and value 100 give RedeemPoint
                    // 150, RedeemDiscountAmt 150 and txtRedeem "150". CalculateTotal then applies
                    // the discount to the bill.
                    RedeemDiscountAmt = General.Val(btn.ButtonValue);
                    RedeemPoint = General.Val(btn.Tag.ToString());
                    if (RedeemPoint > General.Val(btn.ButtonValue))
                    {
                        RedeemDiscountAmt = RedeemPoint;
                        txtRedeem.Text = RedeemPoint.ToString();
                    }
                    else
                    {
                        txtRedeem.Text = btn.ButtonValue.ToString();
                    }
                    CalculateTotal();
                }
            }
            else
            {
                lblBillDiscount.Text = "0.00";
                txtRedeem.Text = "0.00";
                RedeemPoint = 0;
                RedeemDiscountAmt = 0;
            }
        }

        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            // The list gets the party combo box by reference, so the selection made in it lands on
            // cbParty. The list is limited to cash parties of the sundry debtors type.
            JalroNia.frmLedgerList lst = new JalroNia.frmLedgerList(ref cbParty);
            lst.PartyCategory = "CASH";
            lst.AccType = "SUNDRY DEBTORS";
            lst.ShowDialog();
            txtPartyName.Focus();
            // If no party name was filled in after the dialog, the selection handler is called by
            // hand with null arguments.
            if (txtPartyName.Text == "")
            {
                cbParty_SelectedIndexChanged(null, null);
            }
        }

        private void lblAddNewPrivCard_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The shared value is cleared before the card dialog opens. A non-empty value
            // afterwards can then only mean the dialog created a card, whose number is loaded into
            // the form.
            General.LAST_CREATED_CENTRALIZED_PRIV_CARD = "";
            new PelneTo.Masters.frmLoyaltyCard(txtLoyaltyCardNo.Text).ShowDialog();
            if (General.LAST_CREATED_CENTRALIZED_PRIV_CARD != "")
            {
                txtLoyaltyCardNo.Text = General.LAST_CREATED_CENTRALIZED_PRIV_CARD;
                LoadLoyaltyCardDetails();
            }
        }

        /// <summary>
        /// Needs both tax on bill discount and e-invoicing turned on. The bill discount is treated
        /// as including tax at the highest tax rate in the item list, and that tax is moved into
        /// txtTaxOnDisc. For example, a discount of 115 at 15% becomes 115 / 1.15 = 100.0000, with
        /// 15.00 as tax. With no tax rate above zero, nothing changes.
        /// </summary>
        private void btnBilldiscountDownTaxRate_Click(object sender, EventArgs e)
        {
            if (!ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount || !ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                return;

            try
            {
                decimal BillDisc = 0;
                decimal BillDiscw = 0;
                decimal MaxTax = 0;
                MaxTax = GetMaxTaxPercInItemList();
                BillDisc = BillDiscw = General.ValDecimal(lblBillDiscount.Text);
                if (MaxTax > 0)
                {
                    BillDisc = Math.Round(BillDisc / (1 + (MaxTax / 100)), 4, MidpointRounding.ToEven);
                    txtTaxOnDisc.Text = Math.Round(BillDiscw - BillDisc, 2, MidpointRounding.AwayFromZero).ToString();
                    // The label holds the unrounded four-place value while CalculateTotal runs. It
                    // is put into the numeric display format only after the totals are worked out.
                    lblBillDiscount.Text = BillDisc.ToString();
                    CalculateTotal();
                    lblBillDiscount.Text = BillDisc.ToString(General.GetNumericFormat());
                }
            }
            catch (Exception) { }
        }

        private void txtLoyaltyCardNo_TextChanged(object sender, EventArgs e)
        {

        }

        private void frmPOS_Activated(object sender, EventArgs e)
        {

        }
    }
}
