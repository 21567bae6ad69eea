/*
 * Records payments in the settlement grid, totals that grid by ledger header, decides whether a
 * billing gift applies, and mirrors bill data to the customer-facing second display. The card
 * button, the UPI button and SetCashApplyed add rows through AddtoDgvSettlement. Deleting a row
 * reruns CalculateSettlementGridTotal, which writes lblTotalSettlement, and that label's
 * TextChanged handler then recomputes the balance. checkGiftOnBilling stores the gift quantity,
 * price and id in fields, and giftchecker later matches inventory rows against those fields. The
 * second-display methods act only when EnableSecondDisplay is on, and they swallow their own
 * exceptions.
 */
using IxdeNex.Transaction;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WpfSecondDisplay;

namespace PelneTo
{
    public partial class frmPOSGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Adds one cash settlement entry using the quick-cash amount and the party selected in
        /// cbParty, then resets the cash inputs.
        /// </summary>
        private void SetCashApplyed()
        {
            try
            {
                // The first argument is the fixed key string with the typed description appended
                // to it, and the second argument is that key without the leading "@".
                AddtoDgvSettlement("@e26e5c56-27e7-4eff-aa15-d1ecd4274574" + txtcashdescrption.Text, "e26e5c56-27e7-4eff-aa15-d1ecd4274574", ZenbeVia.General.Val(totalQuickCash.Text), "aa87b146-2503-43e6-8f03-53c443dbdcbf", true, Convert.ToInt64(cbParty.SelectedValue), 0L);
                // These resets run only when the add succeeds, because any exception jumps to the
                // catch and leaves the typed values in place.
                txtcashdescrption.Text = "";
                totalQuickCash.Text = "0";
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }
        /// <summary>
        /// Reloads the prefix combo cbprefixSO for the order type just chosen. Any failure is
        /// silently ignored.
        /// </summary>
        private void frmtypeOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                InventoryTransactionMaster.GetVoucherPrefix("36FEAAA3-6649-41B4-9CA5-D89099F158B7", cbftypeOrder.Text, ref cbprefixSO);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Does the same prefix reload as the order-type handler, but for the sales return combo
        /// cbprefixSR.
        /// </summary>
        private void cbcombSR_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                InventoryTransactionMaster.GetVoucherPrefix("469133B6-366E-489E-ADBC-245AC5B7100D", cbcombSR.Text, ref cbprefixSR);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Every change to the grand total text re-decides the gift button's visibility. When
        /// GiftOnBilling is off, the button's visibility is left untouched.
        /// </summary>
        private void lblGrandTotal_TextChanged(object sender, EventArgs e)
        {
            if (ZenbeVia.Settings.InventorySettings.GiftOnBilling)
            {
                btnGift.Visible = checkGiftOnBilling();
            }
        }

        /// <summary>
        /// Hides the sales order panel and sends it behind the other controls.
        /// </summary>
        private void touchButton2_Click(object sender, EventArgs e)
        {
            try
            {
                pnlSalesOrder.Visible = false;
                pnlSalesOrder.SendToBack();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Applies a card payment. It needs a non-empty label56 and a parsed amount above zero, and
        /// otherwise shows a message and adds nothing.
        /// </summary>
        private void btnApplyCard_Click(object sender, EventArgs e)
        {
            try
            {
                if (label56.Text != "")
                {
                    if (ZenbeVia.General.Val(txtAmtCard.Text) > 0)
                    {
                        // The card entry is passed the same UPILedgerID and PaymentTypeIDS fields
                        // that the UPI button passes.
                        AddtoDgvSettlement(label56.Text + "@" + txtBankcardDescb.Text, label56.Text, ZenbeVia.General.Val(txtAmtCard.Text), "2585e669-2600-4b32-9669-ba88fad8282a", true, UPILedgerID, PaymentTypeIDS);
                        label56.Text = txtBankcardDescb.Text = "";
                        // The amount box is prefilled with the current text of lblFinalBalance, so
                        // the next payment defaults to whatever that label shows.
                        txtAmtCard.Text = lblFinalBalance.Text;
                    }
                    else
                    {
                        ZenbeVia.General.ShowMessageBox("Amount is not proper", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        return;
                    }
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Please enter a valid entry", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return;
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }

        /// <summary>
        /// Applies a UPI payment under the same checks as the card button: a non-empty UPI name and
        /// an amount above zero.
        /// </summary>
        private void touchButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (lblUPIname.Text != "")
                {
                    if (ZenbeVia.General.Val(txtUPIAmt.Text) > 0)
                    {
                        AddtoDgvSettlement(lblUPIname.Text + "@" + txtUPIdetailes.Text, lblUPIname.Text, ZenbeVia.General.Val(txtUPIAmt.Text), "2313dec5-6f7e-49d6-8205-c044050fd75a", true, UPILedgerID, PaymentTypeIDS);
                        // The customer display shows the payment as a UPI QR code: a upi://pay link with the UPI
                        // details entered as the payee address, the chosen UPI's name and the amount.
                        try
                        {
                            if (ZenbeVia.Settings.MainSettings.EnableSecondDisplay)
                            {
                                // The amount is formatted with invariant culture and two decimals,
                                // so 250.5 becomes "250.50" with a dot separator whatever the
                                // machine locale is. The address and name are percent-encoded so
                                // that spaces or "&" cannot break the query string.
                                SDWPF.UPIPanel.QRData = "upi://pay?pa=" + System.Uri.EscapeDataString(txtUPIdetailes.Text.Trim()) + "&pn=" + System.Uri.EscapeDataString(lblUPIname.Text) + "&am=" + ZenbeVia.General.Val(txtUPIAmt.Text).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + "&cu=INR";
                                SDWPF.UPIPanel.Desc1 = lblUPIname.Text + " " + txtUPIAmt.Text;
                                SDWPF.pnlQr.IsOpen = true;
                            }
                        }
                        catch { }
                        // The inputs are cleared only after the QR data is built, because that
                        // data reads these same texts. A display failure is swallowed, so the grid
                        // entry and the clearing still happen.
                        lblUPIname.Text = txtUPIdetailes.Text = "";
                        txtUPIAmt.Text = lblFinalBalance.Text;
                    }
                    else
                    {
                        ZenbeVia.General.ShowMessageBox("Amount is not proper", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        return;
                    }
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Please enter a valid entry", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return;
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }

        /// <summary>
        /// Handles the delete column of the settlement grid. Header and row-header clicks carry a
        /// negative index and are ignored.
        /// </summary>
        private void dgvSettlement_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex < 0 || e.RowIndex < 0)
                {
                    return;
                }
                if (dgvSettlement.Columns[e.ColumnIndex].Name == "SettlementDgvDelete")
                {
                    dgvSettlement.Rows.RemoveAt(e.RowIndex);
                    // The row counter is decremented to stay in step with the removed row, and the
                    // totals are then rebuilt from the rows that remain.
                    dgvSettlementRowIndex--;
                    CalculateSettlementGridTotal();
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }

        /// <summary>
        /// Every change to the settlement total text recomputes the balance still to pay.
        /// </summary>
        private void lblTotalSettlement_TextChanged(object sender, EventArgs e)
        {
            try
            {
                CalculateBalanceToPay();
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }

        /// <summary>
        /// The account ledger combo is usable only while the final-ledger box is checked.
        /// </summary>
        private void chkfnlLedger_CheckedChanged(object sender, EventArgs e)
        {
            cbAccledger.Enabled = chkfnlLedger.Checked;
        }

        /// <summary>
        /// Rebuilds every per-type settlement total from zero by walking the grid rows, so repeated
        /// calls never double-count. Card and UPI amounts both go into TotcardAmt and are also
        /// tracked separately in cardOnly and UPIOnly.
        /// </summary>
        private void CalculateSettlementGridTotal()
        {
            TotcashAmt = 0;
            TotcardAmt = 0;
            coupon = 0;
            fx = 0;
            preCoupon = 0;
            adjustAmt = 0;
            cardOnly = 0;
            UPIOnly = 0;
            double TotalSum = 0.0;
            try
            {
                foreach (DataGridViewRow row in dgvSettlement.Rows)
                {
                    string Header = row.Cells["SettlementDgvLedgerID"].Value?.ToString();
                    // The amount is parsed from the cell's formatted text rather than its raw
                    // value.
                    double dValue = ZenbeVia.General.Val(row.Cells["SettlementDgvAmount"].FormattedValue?.ToString());
                    // Rows with no ledger header, such as the grid's blank new row, contribute
                    // nothing.
                    if (string.IsNullOrEmpty(Header))
                    {
                        continue;
                    }

                    switch (Header)
                    {
                        case "CASH":
                            TotcashAmt += dValue;
                            break;
                        case "MASTERCARD":
                            TotcardAmt += dValue;
                            cardOnly += dValue;
                            break;
                        case "UPI":
                            TotcardAmt += dValue;
                            UPIOnly += dValue;
                            break;
                        case "FOREIGN EXCHANGE":
                            fx += dValue;
                            break;
                        case "COUPON":
                            coupon += dValue;
                            break;
                        case "PRE COUPON":
                            preCoupon += dValue;
                            break;
                        // An adjustment amount is subtracted from the overall sum: a positive 50
                        // adds -50, and a negative -30 adds +30. For example, CASH 500, UPI 200
                        // and ADJU.AMT 50 give a sum of 500 + 200 - 50 = 650.
                        case "ADJU.AMT":
                            adjustAmt += dValue;
                            dValue = (dValue < 0) ? Math.Abs(dValue) : -dValue;
                            break;
                        default:
                            // An unknown header triggers a warning, but its amount still falls
                            // through and is added to TotalSum.
                            ZenbeVia.General.ShowMessageBox("Invalid Header", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                            break;
                    }
                    TotalSum += dValue;
                }
                // Setting this text raises lblTotalSettlement_TextChanged, which then recalculates
                // the balance to pay.
                lblTotalSettlement.Text = TotalSum.ToString();
                // The check's result is not used here; it only warns the user.
                VALIDATEUPI_CARDS();
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }
        /// <summary>
        /// Returns false, after a warning, when card plus UPI exceeds the grand total. For example,
        /// with a bill of 1000, card 600 plus UPI 500 gives 1100, which fails. If the grand total
        /// text cannot be converted, the exception message is shown and the method returns true.
        /// </summary>
        private bool VALIDATEUPI_CARDS()
        {
            try
            {
                if (TotcardAmt > Convert.ToDouble(lblGrandTotal.Text) && TotcardAmt > 0)
                {
                    ZenbeVia.General.ShowMessageBox("Card/UPI Amount is greater than Total Bill Amount!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
            return true;
        }

        /// <summary>
        /// Any key press in the UPI grid turns all of its rows read-only.
        /// </summary>
        private void dgvUPI_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in dgvUPI.Rows)
                {
                    row.ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }

        }

        /// <summary>
        /// Returns true only for a non-sales-order, non-edit bill whose gift has not yet been
        /// claimed, when gifts are not given as a credit note. The stored procedure must also
        /// return a gift row for the branch and bill amount, and the free-product lookup must find
        /// that product in the selected warehouse.
        /// </summary>
        private bool checkGiftOnBilling()
        {
            try
            {
                if (!IsSalesOrder && ZenbeVia.Settings.InventorySettings.GiftOnBilling && ZenbeVia.Settings.InventorySettings.GiftOnBillingAs != "CREDIT NOTE")
                {
                    if (!GiftClaimed && !isEdit)
                    {
                        DataSet ds = new DataSet();
                        // The stored procedure receives the branch and the parsed grand total, and
                        // only its first result row is used.
                        object[,] parameter = { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@BillAmt", ZenbeVia.General.Val(lblGrandTotal.Text) } };
                        ds = ZenbeVia.DB.ExecuteQuery_SP("usp_GetGiftOnBilling", parameter);
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            double Qty = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["Qty"].ToString());
                            // The gift quantity and price are stored in fields before the final
                            // checks, so they change even when the method returns false;
                            // giftchecker compares inventory rows against them.
                            GiftProductQty = Qty;
                            double Rate = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["Rate"].ToString());
                            GiftProductPrice = Rate;
                            bool enableSummary = dgvInventory.ShowAutoSummary;
                            dgvInventory.ShowAutoSummary = false;
                            Int64 GiftID = 0;
                            // Prefixing "0" lets an empty id convert to 0 instead of throwing: ""
                            // becomes "0", which converts to 0, and "12" becomes "012", which
                            // converts to 12.
                            GiftID = Convert.ToInt64("0" + ds.Tables[0].Rows[0]["GiftProductID"].ToString());
                            DataTable dt = new DataTable();
                            // When the quantity or the id is not positive, the lookup is skipped
                            // and dt stays empty, so the method returns false.
                            if (Qty > 0 && GiftID > 0)
                            {
                                dt = new IxdeNex.Masters.Products().GetFreeProductsForSalesTransactionsByCode(GiftID, Convert.ToInt32(cbWarehouse.SelectedValue.ToString()));
                                // The gift product id is kept as GiftBatchID, which giftchecker
                                // later compares with each row's batch column.
                                GiftBatchID = GiftID;
                            }
                            if (dt.Rows.Count > 0)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
            return false;
        }
        /// <summary>
        /// After a Yes answer, scans the filled inventory rows and deletes the first row whose
        /// batch, rate and quantity all equal the stored gift values. It then recalculates totals,
        /// clears GiftClaimed and returns true. It returns false on No, when no row matches, or on
        /// an error.
        /// </summary>
        private bool giftchecker()
        {
            try
            {
                if (ZenbeVia.General.ShowMessageBox("Do you want to remove all gifts?", "POSPIER", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
                {
                    for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                    {
                        if (Convert.ToInt64(dgvInventory.Rows[i].Cells["BatchIDDGV"].Value) == GiftBatchID
                            && ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["RateDGV"].Value) == GiftProductPrice)
                        {
                            if (ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["QtyDGV"].Value) == GiftProductQty)
                            {
                                DeleteRow(i, true);
                                CalculateTotal();
                                GiftClaimed = false;
                                return true;
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
            return false;
        }

        /// <summary>
        /// Pushes the bill's rows and totals to the second display, closing any open UPI QR panel
        /// first.
        /// </summary>
        private void CloneData(bool IsLastRow = false)
        {
            try
            {
                if (ZenbeVia.Settings.MainSettings.EnableSecondDisplay)
                {
                    bool scroll = true;
                    SDWPF.pnlQr.IsOpen = false;

                    if (RowNumber > 0)
                    {
                        SDWPF.IsLastRow = IsLastRow;
                        SDWPF.rowNumber = RowNumber;
                        if (IsLastRow)
                        {
                            // In last-row mode only the newest row, at RowNumber - 1, is sent.
                            // Otherwise the visible rows among the first RowNumber (filled) ones
                            // are sent, so blank and hidden rows never reach the display.
                            SDWPF.GridRows = new List<DataGridViewRow>(new[] { dgvInventory.Rows[RowNumber - 1] });
                        }
                        else
                        {
                            // The rows are kept as references to the form's own grid rows, so the
                            // display reads the live DataGridViewRow objects.
                            SDWPF.GridRows = dgvInventory.Rows.Cast<DataGridViewRow>().Take(RowNumber).Where(x => x.Visible).ToList();
                        }
                        SDWPF.TotalItem.Content = RowNumber.ToString(DecimalPoints);
                        // The quantity column sum is shown with up to three decimals, so 2.5
                        // appears as "2.5".
                        SDWPF.TotalQty.Content = dgvInventory.CalculateColumnSum(Qty.Name).ToString("0.###");
                        SDWPF.BillDiscount.Content = lblBillDiscount.Text;
                        SDWPF.GrandTotal.Content = lblGrandTotal.Text;
                    }
                    else
                    {
                        // With no rows, the display's list is emptied and replaced, and the item
                        // and quantity totals show zero.
                        SDWPF.GridRows?.Clear();
                        SDWPF.GridRows = new List<DataGridViewRow>();
                        SDWPF.TotalItem.Content = "0";
                        SDWPF.TotalQty.Content = "0.000";
                        SDWPF.BillDiscount.Content = lblBillDiscount.Text;
                        SDWPF.GrandTotal.Content = lblGrandTotal.Text;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Refreshes only the discount and grand total on the second display, without resending any
        /// rows.
        /// </summary>
        private void CloneValues()
        {
            try
            {
                if (ZenbeVia.Settings.MainSettings.EnableSecondDisplay)
                {
                    try
                    {
                        SDWPF.BillDiscount.Content = lblBillDiscount.Text;
                        SDWPF.GrandTotal.Content = lblGrandTotal.Text;
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Opens the display's settlement panel showing the last bill's figures when Show is true,
        /// and closes it when Show is false. SDBillDetailsShow records whether the panel is open,
        /// and SDBillDetailsTimer is reset to 0 on both opening and closing.
        /// </summary>
        private void CloneBillDetails(bool Show)
        {
            try
            {
                // A hide request while the panel is already hidden does nothing. This check runs
                // before the display setting is read.
                if (!Show && !SDBillDetailsShow)
                {
                    return;
                }

                if (ZenbeVia.Settings.MainSettings.EnableSecondDisplay)
                {
                    SDWPF.pnlSettlement.IsOpen = Show;

                    // The last-bill figures are copied in both cases, so closing the panel also
                    // refreshes these values.
                    SDWPF.Settle.GrandTotal = lblLastBillGrandTotal.Text;
                    SDWPF.Settle.CreditNote = lblLastBillCreditNote.Text;
                    SDWPF.Settle.CardAmount = lblLastBillCardAmt.Text;
                    SDWPF.Settle.UPIAmt = LastBillUPIAmt;
                    SDWPF.Settle.CashAmount = lblLastBillCashRecvd.Text;
                    SDWPF.Settle.Balance = lblLastBillBalance.Text;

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
    }
}
