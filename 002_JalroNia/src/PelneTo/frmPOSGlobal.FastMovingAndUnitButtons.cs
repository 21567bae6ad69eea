/*
 * Drives the POS form's fast-moving product keyboard, its unit buttons and a set of smaller bill
 * actions. A group radio button calls ShowFastMovingGroupWiseProducts, which fills up to twelve
 * product buttons from a product query. LoadUnitofSelectedProducts fills six unit buttons for
 * SelectedProductBatchID, and a click on a unit button goes through LoadPriceUnitButtonClick to
 * change the unit of the grid row at LastSelectedRowNumber, with supervisor authorisation when
 * needed. Other handlers redeem loyalty points behind a six-digit OTP sent by SMS, reload a bill
 * by voucher number, pick a party or loyalty card, and take tax out of the bill discount. Most
 * handlers finish by focusing txtBarcode so scanning can go on.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using ZenbeVia;
using static ZenbeVia.Settings;
using System.Web;
using Newtonsoft.Json;
using JalroNia;
using PelneTo.Masters;
using IxdeNex.Masters;
using DevExpress.XtraEditors;

namespace PelneTo
{
    public partial class frmPOSGlobal
    {
        /// <summary>
        /// Group goes straight to SelectFastMoovingKeyboardProducts, and each returned row's
        /// ButtonNumber column chooses which of btnProduct1 to btnProduct12 shows its ProductName
        /// and carries its ProductBatchID in ButtonValue.
        /// </summary>
        private void ShowFastMovingGroupWiseProducts(string Group)
        {
            DataSet DS = new DataSet();

            DS = new IxdeNex.Masters.Products().SelectFastMoovingKeyboardProducts(Group);

            // ClearFastMoovingProductList runs before the row count is checked, so it also runs
            // when the group returns no rows and the method then ends.
            ClearFastMoovingProductList();
            if (DS.Tables[0].Rows.Count > 0)
            {
                // Any exception inside the loop is swallowed, and buttons filled before the
                // failing row keep their new values.
                try
                {
                    for (int I = 0; I <= DS.Tables[0].Rows.Count - 1; I++)
                    {
                        // ButtonNumber is matched as text, so a value outside "1" to "12", or one
                        // written as "01", matches no case and that row is skipped; when two rows
                        // share a number, the later row overwrites the earlier one.
                        switch (DS.Tables[0].Rows[I]["ButtonNumber"].ToString())
                        {
                            case "1":
                                {
                                    btnProduct1.Text = DS.Tables[0].Rows[I]["ProductName"].ToString();
                                    btnProduct1.ButtonValue = DS.Tables[0].Rows[I]["ProductBatchID"].ToString();
                                    break;
                                }
                            case "2":
                                {
                                    btnProduct2.Text = DS.Tables[0].Rows[I]["ProductName"].ToString();
                                    btnProduct2.ButtonValue = DS.Tables[0].Rows[I]["ProductBatchID"].ToString();
                                    break;
                                }
                            case "3":
                                {
                                    btnProduct3.Text = DS.Tables[0].Rows[I]["ProductName"].ToString();
                                    btnProduct3.ButtonValue = DS.Tables[0].Rows[I]["ProductBatchID"].ToString();
                                    break;
                                }
                            case "4":
                                {
                                    btnProduct4.Text = DS.Tables[0].Rows[I]["ProductName"].ToString();
                                    btnProduct4.ButtonValue = DS.Tables[0].Rows[I]["ProductBatchID"].ToString();
                                    break;
                                }
                            case "5":
                                {
                                    btnProduct5.Text = DS.Tables[0].Rows[I]["ProductName"].ToString();
                                    btnProduct5.ButtonValue = DS.Tables[0].Rows[I]["ProductBatchID"].ToString();
                                    break;
                                }
                            case "6":
                                {
                                    btnProduct6.Text = DS.Tables[0].Rows[I]["ProductName"].ToString();
                                    btnProduct6.ButtonValue = DS.Tables[0].Rows[I]["ProductBatchID"].ToString();
                                    break;
                                }
                            case "7":
                                {
                                    btnProduct7.Text = DS.Tables[0].Rows[I]["ProductName"].ToString();
                                    btnProduct7.ButtonValue = DS.Tables[0].Rows[I]["ProductBatchID"].ToString();
                                    break;
                                }
                            case "8":
                                {
                                    btnProduct8.Text = DS.Tables[0].Rows[I]["ProductName"].ToString();
                                    btnProduct8.ButtonValue = DS.Tables[0].Rows[I]["ProductBatchID"].ToString();
                                    break;
                                }
                            case "9":
                                {
                                    btnProduct9.Text = DS.Tables[0].Rows[I]["ProductName"].ToString();
                                    btnProduct9.ButtonValue = DS.Tables[0].Rows[I]["ProductBatchID"].ToString();
                                    break;
                                }
                            case "10":
                                {
                                    btnProduct10.Text = DS.Tables[0].Rows[I]["ProductName"].ToString();
                                    btnProduct10.ButtonValue = DS.Tables[0].Rows[I]["ProductBatchID"].ToString();
                                    break;
                                }
                            case "11":
                                {
                                    btnProduct11.Text = DS.Tables[0].Rows[I]["ProductName"].ToString();
                                    btnProduct11.ButtonValue = DS.Tables[0].Rows[I]["ProductBatchID"].ToString();
                                    break;
                                }
                            case "12":
                                {
                                    btnProduct12.Text = DS.Tables[0].Rows[I]["ProductName"].ToString();
                                    btnProduct12.ButtonValue = DS.Tables[0].Rows[I]["ProductBatchID"].ToString();
                                    break;
                                }
                        }
                    }
                }

                catch (Exception ex)
                {
                }
            }
        }
        /// <summary>
        /// Each unit button shows UnitName and UnitRatio on two lines and keeps UnitID in
        /// ButtonValue, which is what the unit click handlers later parse as the unit id.
        /// </summary>
        private void LoadUnitofSelectedProducts()
        {
            // Local aliases cover only the first four buttons, while btnUnit5 and btnUnit6 are
            // reached through their fields; every name refers to the same form controls.
            ZenbeVia.Windows.Forms.Button btnUnit1 = this.btnUnit1;
            ZenbeVia.Windows.Forms.Button btnUnit2 = this.btnUnit2;
            ZenbeVia.Windows.Forms.Button btnUnit3 = this.btnUnit3;
            ZenbeVia.Windows.Forms.Button btnUnit4 = this.btnUnit4;
            // Only Text is blanked here, so each ButtonValue keeps its earlier content until a row
            // overwrites it.
            btnUnit1.Text = btnUnit2.Text = btnUnit3.Text = btnUnit4.Text = this.btnUnit5.Text = this.btnUnit6.Text = string.Empty;
            DataSet DS = new DataSet();

            // The unit list always comes from SelectedProductBatchID, which must be set before
            // this call.
            DS = new IxdeNex.Masters.Products().SelectProductUnitsForPOS(SelectedProductBatchID);
            if (DS.Tables[0].Rows.Count > 0)
            {
                try
                {
                    // Rows are read by fixed index. With two unit rows, for example, Rows[2]
                    // throws, the catch below swallows it, buttons 1 and 2 are filled and buttons
                    // 3 to 6 keep blank text.
                    btnUnit1.Text = DS.Tables[0].Rows[0]["UnitName"].ToString() + System.Environment.NewLine + DS.Tables[0].Rows[0]["UnitRatio"].ToString();
                    btnUnit1.ButtonValue = DS.Tables[0].Rows[0]["UnitID"].ToString();

                    btnUnit2.Text = DS.Tables[0].Rows[1]["UnitName"].ToString() + System.Environment.NewLine + DS.Tables[0].Rows[1]["UnitRatio"].ToString();
                    btnUnit2.ButtonValue = DS.Tables[0].Rows[1]["UnitID"].ToString();

                    btnUnit3.Text = DS.Tables[0].Rows[2]["UnitName"].ToString() + System.Environment.NewLine + DS.Tables[0].Rows[2]["UnitRatio"].ToString();
                    btnUnit3.ButtonValue = DS.Tables[0].Rows[2]["UnitID"].ToString();

                    btnUnit4.Text = DS.Tables[0].Rows[3]["UnitName"].ToString() + System.Environment.NewLine + DS.Tables[0].Rows[3]["UnitRatio"].ToString();
                    btnUnit4.ButtonValue = DS.Tables[0].Rows[3]["UnitID"].ToString();

                    btnUnit5.Text = DS.Tables[0].Rows[4]["UnitName"].ToString() + System.Environment.NewLine + DS.Tables[0].Rows[4]["UnitRatio"].ToString();
                    btnUnit5.ButtonValue = DS.Tables[0].Rows[4]["UnitID"].ToString();

                    btnUnit6.Text = DS.Tables[0].Rows[5]["UnitName"].ToString() + System.Environment.NewLine + DS.Tables[0].Rows[5]["UnitRatio"].ToString();
                    btnUnit6.ButtonValue = DS.Tables[0].Rows[5]["UnitID"].ToString();

                }

                catch (Exception ex)
                {
                }
            }
        }
        /// <summary>
        /// CheckedChanged fires both for the radio button being cleared and for the one being
        /// checked; only the checked one reloads the product buttons, and both return focus to the
        /// barcode box.
        /// </summary>
        private void rdFastKeyboard1_CheckedChanged(object sender, EventArgs e)
        {
            if (rdFastKeyboard1.Checked)
            {
                ShowFastMovingGroupWiseProducts("Variation 1");
            }
            txtBarcode.Focus();
        }
        private void rdFastKeyboard2_CheckedChanged(object sender, EventArgs e)
        {
            if (rdFastKeyboard2.Checked)
            {
                ShowFastMovingGroupWiseProducts("Variation 2");
            }
            txtBarcode.Focus();
        }
        private void rdFastKeyboard3_CheckedChanged(object sender, EventArgs e)
        {
            if (rdFastKeyboard3.Checked)
            {
                ShowFastMovingGroupWiseProducts("Variation 3");
            }
            txtBarcode.Focus();
        }
        private void rdFastKeyboard4_CheckedChanged(object sender, EventArgs e)
        {
            if (rdFastKeyboard4.Checked)
            {
                ShowFastMovingGroupWiseProducts("Variation4");
            }
            txtBarcode.Focus();
        }
        private void rdFastKeyboard5_CheckedChanged(object sender, EventArgs e)
        {
            if (rdFastKeyboard5.Checked)
            {
                ShowFastMovingGroupWiseProducts("Variation 5");
            }
            txtBarcode.Focus();
        }

        //*********************** button functions **********************
        private void LoadPriceUnitButtonClick(int UnitiD, string UnitName)
        {
            // A unit button with a zero id or empty text does nothing, and no unit change is made
            // while isEdit is true.
            if (UnitiD == 0)
                return;
            if (UnitName == "")
                return;

            if (isEdit == true)
            {
                return;
            }

            double convertFrom = 0;
            double convertTo = 0;

            // convertFrom is the unit quantity of the row's current fUnitID and convertTo that of
            // the chosen unit, both for the row's fProductBatchID. For example, going from a unit
            // of 12 to a unit of 1 gives 12 > 1, which needs authorisation when
            // SetAuthorizationinSales is on.
            convertFrom = new IxdeNex.Masters.Products().GetProductUnitQty(System.Convert.ToInt64(dgvInventory.Rows[LastSelectedRowNumber].Cells["fProductBatchID"].Value.ToString()), System.Convert.ToInt32(dgvInventory.Rows[LastSelectedRowNumber].Cells["fUnitID"].Value.ToString()));

            convertTo = new IxdeNex.Masters.Products().GetProductUnitQty(System.Convert.ToInt64(dgvInventory.Rows[LastSelectedRowNumber].Cells["fProductBatchID"].Value.ToString()), UnitiD);

            if (InventorySettings.SetAuthorizationinSales && convertFrom > convertTo)
            {
                // IsAuthorised is reset before the dialog opens and is read again once it closes,
                // so the unit change continues only if it is true by then.
                IsAuthorised = false;
                string strsupervisor = "supervisor";
                frmAuthorisations objfrmAuthorisations = new frmAuthorisations(this, strsupervisor, "Sales Overide Price");
                objfrmAuthorisations.ShowDialog();
                if (!IsAuthorised)
                    return;


            }
            // The units combo is pointed at the row's batch and the chosen unit even when the unit
            // is unchanged.
            cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[LastSelectedRowNumber].Cells["fProductBatchID"].Value.ToString());
            cbProductUnits.UnitID = UnitiD;
            // LoadMultiUnitvalues runs only when the chosen unit differs from the row's current
            // fUnitID.
            if (Convert.ToInt32(dgvInventory.Rows[LastSelectedRowNumber].Cells["fUnitID"].Value.ToString()) != UnitiD)
                LoadMultiUnitvalues(UnitiD, LastSelectedRowNumber);
            txtBarcode.Focus();
        }
        /// <summary>
        /// ButtonValue is converted with Convert.ToInt32, so non-numeric text throws
        /// FormatException. That exception, and any from LoadPriceUnitButtonClick such as a bad row
        /// index, is swallowed here with no message.
        /// </summary>
        private void btnUnit3_Click(object sender, EventArgs e)
        {
            try
            {
                LoadPriceUnitButtonClick(Convert.ToInt32(((ZenbeVia.Windows.Forms.Button)sender).ButtonValue), ((ZenbeVia.Windows.Forms.Button)sender).Text);
            }

            catch (Exception ex)
            {
            }
        }
        private void btnUnit2_Click(object sender, EventArgs e)
        {
            try
            {
                LoadPriceUnitButtonClick(Convert.ToInt32(((ZenbeVia.Windows.Forms.Button)sender).ButtonValue), ((ZenbeVia.Windows.Forms.Button)sender).Text);
            }

            catch (Exception ex)
            {
            }
        }
        private void btnUnit1_Click(object sender, EventArgs e)
        {
            try
            {

                LoadPriceUnitButtonClick(Convert.ToInt32(((ZenbeVia.Windows.Forms.Button)sender).ButtonValue), ((ZenbeVia.Windows.Forms.Button)sender).Text);
            }

            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// This handler focuses the barcode box before the unit change as well as at the end of
        /// LoadPriceUnitButtonClick.
        /// </summary>
        private void btnUnit4_Click(object sender, EventArgs e)
        {
            txtBarcode.Focus();
            try
            {
                LoadPriceUnitButtonClick(Convert.ToInt32(((ZenbeVia.Windows.Forms.Button)sender).ButtonValue), ((ZenbeVia.Windows.Forms.Button)sender).Text);
            }

            catch (Exception ex)
            {
            }
        }
        private void btnUnit5_Click(object sender, EventArgs e)
        {
            try
            {
                LoadPriceUnitButtonClick(Convert.ToInt32(((ZenbeVia.Windows.Forms.Button)sender).ButtonValue), ((ZenbeVia.Windows.Forms.Button)sender).Text);
            }

            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// The rounded outline is drawn over the clip rectangle with a 15-pixel transparent pen,
        /// and then the form's own OnPaint runs with the button's paint arguments.
        /// </summary>
        private void btnItemlookup_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Pen p = new Pen(Color.Transparent, 15);
            this.DrawRoundRect(g, p, e.ClipRectangle.Left, e.ClipRectangle.Top, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 1, 15);
            base.OnPaint(e);
        }
        /// <summary>
        /// Builds one closed path of four straight edges and four 90-degree arcs, clockwise from
        /// the top-left corner, with each arc drawn inside a 2×radius square. For X=0, Y=0,
        /// width=99, height=49 and radius=15, the top edge runs from x=15 to x=69 and the top-right
        /// arc sits in the 30×30 square at (69,0).
        /// </summary>
        public void DrawRoundRect(Graphics g, Pen p, float X, float Y, float width, float height, float radius)
        {
            GraphicsPath gp = new GraphicsPath();

            gp.AddLine(X + radius, Y, X + width - (radius * 2), Y);
            gp.AddArc(X + width - (radius * 2), Y, (radius * 2), (radius * 2), 270, 90);
            gp.AddLine(X + width, Y + radius, X + width, Y + height - (radius * 2));
            gp.AddArc(X + width - (radius * 2), Y + height - (radius * 2), (radius * 2), (radius * 2), 0, 90);
            gp.AddLine(X + width - (radius * 2), Y + height, X + radius, Y + height);
            gp.AddArc(X, Y + height - (radius * 2), (radius * 2), (radius * 2), 90, 90);
            gp.AddLine(X, Y + height - (radius * 2), X, Y + radius);
            gp.AddArc(X, Y, (radius * 2), (radius * 2), 180, 90);
            gp.CloseFigure();
            g.DrawPath(p, gp);
            // The path is disposed as soon as it is drawn, because it is built again on every
            // call.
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
        /// Changing the voucher number is blocked while unsaved transactions exist and needs the
        /// show right for FormCode; the bill is reloaded only when the dialog has changed the label
        /// text.
        /// </summary>
        private void LblVoucherNum_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (CheckHasUnSavedTransactions())
                return;
            string BeforeText = lblVoucherNum.Text;
            if (UserRights.HasShowRight(this.FormCode))
            {
                frmVouhcerNumber frmVouchernumberObj = new frmVouhcerNumber(this.lblVoucherNum);
                frmVouchernumberObj.ShowDialog();

                if (BeforeText != lblVoucherNum.Text)
                {
                    LoadInvTransMaster(false, true, 0, "", "", "", false);
                }
            }
        }
        /// <summary>
        /// Redemption is allowed only when VOUCHERTYPE is "3"; any other type shows an alert and
        /// leaves the redeem values as they are.
        /// </summary>
        private void btnRedeem150_Click(object sender, System.EventArgs e)
        {
            if (VOUCHERTYPE != "3")
            {
                General.ShowMessageBox("Can't Apply For Sales Return...", "ShopLine Alert", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;

            }
            ZenbeVia.Windows.Forms.Button btnThis = (ZenbeVia.Windows.Forms.Button)sender;
            // The button's Tag holds the points. The balance in txtPrevOldBalance must be at least
            // the Tag value, and the Tag value must be positive; otherwise the discount, redeem
            // text and both redeem fields are reset to zero.
            if (General.Val(txtPrevOldBalance.Text) >= General.Val(btnThis.Tag) && General.Val(btnThis.Tag) > 0)
            {
                // Four bytes from the cryptographic generator are read as a UInt32, reduced modulo
                // 1,000,000 and padded to six digits; for example, a value of 1,000,123 gives
                // "000123".
                byte[] OTPBytes = new byte[4];
                using (System.Security.Cryptography.RandomNumberGenerator OTPRandom = System.Security.Cryptography.RandomNumberGenerator.Create())
                    OTPRandom.GetBytes(OTPBytes);
                string OTPGenerated = (BitConverter.ToUInt32(OTPBytes, 0) % 1000000).ToString("D6");
                BriterelSMS ObjphoneSMS = new BriterelSMS();
                ObjphoneSMS.OTP = OTPGenerated;
                // The SMS reports the larger of the button's Tag and Text as the points being
                // redeemed.
                if (General.Val(btnThis.Tag) > General.Val(btnThis.Text))
                {
                    ObjphoneSMS.PrevilegePointRedeem = btnThis.Tag.ToString();
                }
                else
                {
                    ObjphoneSMS.PrevilegePointRedeem = btnThis.Text;
                }
                ObjphoneSMS.PrevilegeCardNumber = txtLoyaltyCardNo.Text;
                ObjphoneSMS.CustomerName = txtPartyName.Text;

                ObjphoneSMS.SendSMS(TranXType.PointRedemption, txtMobileNo.Text, true);

                // The redemption is applied only when the code typed into PromptOtp matches the
                // one sent; a wrong code leaves the earlier redeem values in place.
                if (frmAllinOnePayment.PromptOtp() == OTPGenerated)
                {


                    lblBillDiscount.Text = btnThis.Tag.ToString();
                    RedeemDiscountAmt = General.Val(btnThis.ButtonValue);
                    RedeemPoint = General.Val(btnThis.Tag.ToString());
                    // The discount is ButtonValue unless the Tag points are larger. For example,
                    // Tag 200 and ButtonValue 150 give RedeemDiscountAmt 200 and txtRedeem "200".
                    if (RedeemPoint > General.Val(btnThis.ButtonValue))
                    {
                        RedeemDiscountAmt = RedeemPoint;
                        txtRedeem.Text = RedeemPoint.ToString();
                    }
                    else
                    {
                        txtRedeem.Text = btnThis.ButtonValue.ToString();
                    }

                    // Totals are recalculated only after RedeemDiscountAmt and RedeemPoint are
                    // set, so the new discount is included.
                    CalculateTotal();
                }
            }
            else
            {
                lblBillDiscount.Text = "0";
                txtRedeem.Text = "0";
                RedeemPoint = 0;
                RedeemDiscountAmt = 0;
            }
        }
        private void btnPartySearch_Click(object sender, System.EventArgs e)
        {
            // The ledger list receives cbParty by reference and sets the party there;
            // PartyCategory and AccType are set before ShowDialog so the list opens already
            // filtered.
            frmLedgerList frmPartyObj = new frmLedgerList(ref cbParty);
            frmPartyObj.PartyCategory = "PARTY";
            frmPartyObj.AccType = "";
            frmPartyObj.ShowDialog();

            txtPartyName.Focus();

            // When no party name has been filled in after the dialog, the party combo's change
            // handler runs directly with null arguments.
            if (txtPartyName.Text == "")
            {
                cbParty_SelectedIndexChanged(null, null);
            }
        }
        private void lblAddNewPrivCard_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The shared value is cleared before the dialog opens, so a non-empty value afterwards
            // means a card was created during this dialog, and its details are then loaded.
            General.LAST_CREATED_CENTRALIZED_PRIV_CARD = "";
            new frmLoyaltyCard(txtLoyaltyCardNo.Text).ShowDialog();

            if (General.LAST_CREATED_CENTRALIZED_PRIV_CARD != "")
            {
                txtLoyaltyCardNo.Text = General.LAST_CREATED_CENTRALIZED_PRIV_CARD;
                LoadLoyaltyCardDetails();
            }
        }
        private void btnBilldiscountDownTaxRate_Click(object sender, EventArgs e)
        {
            // Both EnableTaxOnBillDiscount and MaintainKSAEInvoice must be on; otherwise the
            // button does nothing.
            if (!MainSettings.EnableTaxOnBillDiscount || !MainSettings.MaintainKSAEInvoice)
                return;

            try
            {
                decimal MaxTaxPerc = 0;
                MaxTaxPerc = GetMaxTaxPercInItemList();
                decimal BillAmountWithoutTax = 0;
                BillAmountWithoutTax = General.ValDecimal(lblBillDiscount.Text);
                if (MaxTaxPerc > 0)
                {

                    // The highest item tax rate is taken out of the discount and the result is
                    // rounded to four places, with ties rounded to even. For example, a discount
                    // of 115 with a rate of 15 becomes 115 / 1.15 = 100.
                    BillAmountWithoutTax = Math.Round((BillAmountWithoutTax / (1 + (MaxTaxPerc / 100))), 4, MidpointRounding.ToEven);
                    // CalculateTotal reads the unformatted value from the label, and the label is
                    // shown in the numeric display format only after that.
                    lblBillDiscount.Text = BillAmountWithoutTax.ToString();

                    CalculateTotal();

                    lblBillDiscount.Text = BillAmountWithoutTax.ToString(General.GetNumericFormat());
                }
            }

            catch (Exception Ex)
            {
            }
        }
        private void txtLoyaltyCardNo_TextChanged(object sender, System.EventArgs e)
        {

        }
        private void frmPOS_Activated(object sender, EventArgs e)
        {
        }
    }
}
