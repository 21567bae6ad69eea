/*
 * Sets up the point-of-sale form's cash buttons, coupon entry, quantity bumps for repeated scans
 * and the party-code lookup. SetupCurrenciesText gives each of nine denomination buttons a caption
 * and a numeric Tag chosen by the configured country ID. AutoIncrementQty and
 * btnIncrementQty_Click both raise a grid row's Qty by one and recalculate that row, the grid's
 * auto summary and the form total, in that order. Both then send the item name and a line of at
 * most about twenty characters to the pole display. AutoIncrementQty also moves the bumped row to
 * the last filled slot and renumbers the rows it passed over.
 */
namespace PelneTo
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using ZenbeVia;
    using ZenbeVia.Windows.Forms;
    using JalroNia.Inventory.Transactions;
    using WpfSecondDisplay;

    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Text is what the cashier sees and Tag carries the value as a number string, so the two
        /// can differ, as in the "Hundred" captions whose tags are 1 to 100. Unused buttons get an
        /// empty caption, Tag "0" and are disabled. Enabled is only ever set to false here. IDs
        /// 119, 121, 123 and any unlisted ID leave every button as it already is.
        /// </summary>
        private void SetupCurrenciesText()
        {
            switch (ZenbeVia.Settings.MainSettings.CountryID)
            {
                case 1:
                    btn1000.Enabled = false;
                    btn1.Text = "1";
                    btn1.Tag = "1";
                    btn2.Text = "2";
                    btn2.Tag = "2";
                    btn5.Text = "5";
                    btn5.Tag = "5";
                    btn10.Text = "10";
                    btn10.Tag = "10";
                    btn20.Text = "20";
                    btn20.Tag = "20";
                    btn50.Text = "50";
                    btn50.Tag = "50";
                    btn100.Text = "100";
                    btn100.Tag = "100";
                    btn500.Text = "500";
                    btn500.Tag = "500";
                    btn1000.Text = "";
                    btn1000.Tag = "0";
                    return;
                case 120:
                    btn1.Text = "0.10";
                    btn1.Tag = "0.1";
                    btn2.Text = "0.50";
                    btn2.Tag = "0.5";
                    btn5.Text = "1.00";
                    btn5.Tag = "1";
                    btn10.Text = "5.00";
                    btn10.Tag = "5";
                    btn20.Text = "10.00";
                    btn20.Tag = "10";
                    btn50.Text = "20.00";
                    btn50.Tag = "20";
                    btn100.Text = "50.00";
                    btn100.Tag = "50";
                    btn500.Text = "100.00";
                    btn500.Tag = "100";
                    btn1000.Text = "200.00";
                    btn1000.Tag = "200";
                    return;
                case 122:
                    btn500.Enabled = false;
                    btn1000.Enabled = false;
                    btn100.Enabled = false;
                    btn50.Enabled = false;
                    btn1.Text = "0.1";
                    btn1.Tag = "0.1";
                    btn2.Text = "0.5";
                    btn2.Tag = "0.5";
                    btn5.Text = "1";
                    btn5.Tag = "1";
                    btn10.Text = "5";
                    btn10.Tag = "5";
                    btn20.Text = "10";
                    btn20.Tag = "10";
                    btn50.Text = "";
                    btn50.Tag = "0";
                    btn100.Text = "";
                    btn100.Tag = "0";
                    btn500.Text = "";
                    btn500.Tag = "0";
                    btn1000.Text = "";
                    btn1000.Tag = "0";
                    return;
                case 124:
                    btn1000.Enabled = false;
                    btn1.Text = "0.25";
                    btn1.Tag = "0.25";
                    btn2.Text = "0.5";
                    btn2.Tag = "0.5";
                    btn5.Text = "1";
                    btn5.Tag = "1";
                    btn10.Text = "5";
                    btn10.Tag = "5";
                    btn20.Text = "10";
                    btn20.Tag = "10";
                    btn50.Text = "20";
                    btn50.Tag = "20";
                    btn100.Text = "100";
                    btn100.Tag = "100";
                    btn500.Text = "500";
                    btn500.Tag = "500";
                    btn1000.Text = "";
                    btn1000.Tag = "0";
                    return;
                case 118:
                    btn1000.Enabled = false;
                    btn500.Enabled = false;
                    btn100.Enabled = false;
                    btn1.Text = "1";
                    btn1.Tag = "1";
                    btn2.Text = "2";
                    btn2.Tag = "2";
                    btn5.Text = "5";
                    btn5.Tag = "5";
                    btn10.Text = "10";
                    btn10.Tag = "10";
                    btn20.Text = "20";
                    btn20.Tag = "20";
                    btn50.Text = "50";
                    btn50.Tag = "50";
                    btn100.Text = "";
                    btn100.Tag = "0";
                    btn500.Text = "";
                    btn500.Tag = "0";
                    btn1000.Text = "";
                    btn1000.Tag = "0";
                    return;
                case 104:
                    btn1000.Enabled = false;
                    btn500.Enabled = false;
                    btn1.Text = "1 Hundred";
                    btn1.Tag = "1";
                    btn2.Text = "2 Hundred";
                    btn2.Tag = "2";
                    btn5.Text = "5 Hundred";
                    btn5.Tag = "5";
                    btn10.Text = "10 Hundred";
                    btn10.Tag = "10";
                    btn20.Text = "20 Hundred";
                    btn20.Tag = "20";
                    btn50.Text = "50 Hundred";
                    btn50.Tag = "50";
                    btn100.Text = "1 Thousand";
                    btn100.Tag = "100";
                    btn500.Text = "";
                    btn500.Tag = "0";
                    btn1000.Text = "";
                    btn1000.Tag = "0";
                    return;
                case 119:
                    return;
                case 121:
                    return;
                case 123:
                    return;
                default:
                    return;
            }
        }

        /// <summary>
        /// Runs only for a SALES voucher.
        /// </summary>
        private void btnCoupons_Click_1(object sender, EventArgs e)
        {
            if (this.VOUCHERTYPE != "SALES")
            {
                return;
            }
            string text = this.lblCouponAmountTotal.Text;
            // The dialog is modal and gets dtCouponDetails by ref, so the table read below is
            // whatever the dialog left in that field.
            new frmGiftCouponSelector(this.lblGrandTotal.Text, ref this.dtCouponDetails).ShowDialog();
            // Only the first coupon row is used: its amount goes to the coupon total label and its
            // number into the party name box. With no rows the total resets to 0.00, and
            // CalculateTotal then reapplies it to the bill.
            if (this.dtCouponDetails.Rows.Count > 0)
            {
                text = this.dtCouponDetails.Rows[0]["CouponAmount"].ToString();
                this.txtPartyName.Text = this.dtCouponDetails.Rows[0]["CouponNumber"].ToString();
            }
            else
            {
                text = "0.00";
            }
            this.lblCouponAmountTotal.Text = text;
            this.CalculateTotal();
        }

        /// <summary>
        /// Writes 1-based numbers into RowNumber for rows StartRow through EndRow inclusive, so row
        /// index 2 gets "3". The loop stops at the first row whose ScannedBarcode shows empty,
        /// leaving that row and later ones unnumbered.
        /// </summary>
        private void ReArrangeRowNumber(int StartRow, int EndRow)
        {
            for (int i = StartRow; i <= EndRow; i++)
            {
                if (this.dgvInventory.Rows[i].Cells["ScannedBarcode"].FormattedValue.ToString() == "")
                {
                    break;
                }
                this.dgvInventory.Rows[i].Cells["RowNumber"].Value = (i + 1).ToString();
            }
        }

        /// <summary>
        /// Returns true when the scan was absorbed into an existing line and false when the option
        /// is off or no filled row has this barcode with a non-empty item name. Only the first
        /// matching row is changed, because the method returns inside the loop.
        /// </summary>
        private bool AutoIncrementQty(string ScannedBarcode)
        {
            bool result = false;
            if (this.chkAutoIncrement.Checked)
            {
                int firstFreeRow = this.dgvInventory.FirstFreeRow;
                for (int i = 0; i < firstFreeRow; i++)
                {
                    if (this.dgvInventory.Rows[i].Cells["Barcode"].FormattedValue.ToString() == ScannedBarcode && this.dgvInventory.Rows[i].Cells["ItemName"].FormattedValue.ToString() != "" && this.dgvInventory.Rows[i].Cells["ItemName"].FormattedValue != (object)"")
                    {
                        double num = General.Val(this.dgvInventory.Rows[i].Cells["Qty"].Value);
                        // Auto summary stays off while the row is edited and moved. It is switched
                        // on for one CalculateAutoSummary call and then off again.
                        this.dgvInventory.ShowAutoSummary = false;
                        this.dgvInventory.Rows[i].Cells["Qty"].Value = (num + 1.0).ToString();
                        this.CalculateRowAmount(i);
                        DataGridViewRow value = this.dgvInventory.Rows[i];
                        this.dgvInventory.ClearRow(firstFreeRow);
                        // Removing row i shifts the later rows up by one, and inserting at
                        // firstFreeRow - 1 makes the bumped row the last filled one. For example,
                        // with firstFreeRow 5 and a match at i = 1, old rows 2 to 4 become 1 to 3
                        // and the match lands at 4. That is why rows from i onward are renumbered.
                        this.dgvInventory.Rows.RemoveAt(i);
                        this.dgvInventory.Rows.Insert(firstFreeRow - 1, value);
                        this.ReArrangeRowNumber(i, firstFreeRow);
                        this.dgvInventory.ShowAutoSummary = true;
                        this.dgvInventory.CalculateAutoSummary();
                        this.dgvInventory.ShowAutoSummary = false;
                        try
                        {
                            string str = "";
                            // A formatted rate ending in ".00" loses it, and one ending in a
                            // single "0" loses that digit. So "12.00" becomes "12" and "12.50"
                            // becomes "12.5".
                            str = "Unit : " + General.Val(this.dgvInventory.Rows[firstFreeRow - 1].Cells["Rate"].Value.ToString()).ToString(General.GetNumericFormatWithoutComma());
                            if (str.Substring(str.Length - 3, 3) == ".00")
                            {
                                str = str.Substring(0, str.Length - 3);
                            }
                            else if (str.Substring(str.Length - 1, 1) == "0")
                            {
                                str = str.Substring(0, str.Length - 1);
                            }
                            str = str + " Total :" + General.Val(this.lblGrandTotal.Text).ToString(General.GetNumericFormatWithoutComma());
                            // If the combined text is over 20 characters, the total is dropped and
                            // the row's Amount is shown after the "Unit : " label instead.
                            if (str.Length > 20)
                            {
                                str = "Unit : " + General.Val(this.dgvInventory.Rows[firstFreeRow - 1].Cells["Amount"].Value.ToString()).ToString(General.GetNumericFormatWithoutComma());
                            }
                            General.ShowPoleDisplay(this.dgvInventory.Rows[firstFreeRow - 1].Cells["Itemname"].Value.ToString(), str);
                        }
                        catch (Exception)
                        {
                        }
                        try
                        {
                            // Keeps the cursor on the moved row. If the column index is invalid,
                            // the error is ignored.
                            this.dgvInventory.CurrentCell = this.dgvInventory.Rows[firstFreeRow - 1].Cells[this.dgvInventory.FirstVisibleWritableColumnIndex];
                        }
                        catch (Exception)
                        {
                        }
                        // Here the form total is recalculated after the pole display line was
                        // built from lblGrandTotal.
                        this.CalculateTotal();
                        this.txtBarcode.Focus();
                        return true;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Ignored while isCellclick is set. Otherwise it acts on the row in LastSelectedRowNumber,
        /// not on the grid's current cell.
        /// </summary>
        private void btnIncrementQty_Click(object sender, EventArgs e)
        {
            if (this.isCellclick)
            {
                return;
            }
            // An item cell that is null or empty marks an empty line. Convert.ToInt32 throws if
            // Qty is not numeric text.
            if (Convert.ToString(this.dgvInventory.Rows[this.LastSelectedRowNumber].Cells["ItemName"].Value) == "" && Convert.ToInt32(this.dgvInventory.Rows[this.LastSelectedRowNumber].Cells["Qty"].Value) >= 0)
            {
                General.ShowMessageBox("Select Item", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                this.txtBarcode.Focus();
                return;
            }
            // General.Val turns the cell value into a double before adding one.
            double num = General.Val(this.dgvInventory.Rows[this.LastSelectedRowNumber].Cells["Qty"].Value);
            this.dgvInventory.ShowAutoSummary = false;
            this.dgvInventory.Rows[this.LastSelectedRowNumber].Cells["Qty"].Value = (num + 1.0).ToString();
            this.CalculateRowAmount(this.LastSelectedRowNumber);
            this.dgvInventory.ShowAutoSummary = true;
            this.dgvInventory.CalculateAutoSummary();
            this.dgvInventory.ShowAutoSummary = false;
            // Unlike AutoIncrementQty, the total is recalculated before the display text reads
            // lblGrandTotal, and the row is neither moved nor renumbered.
            this.CalculateTotal();
            this.txtBarcode.Focus();
            string text = "";
            // Uses the same trimming and 20-character fallback as AutoIncrementQty. No try block
            // surrounds it here, so an empty Rate, Amount or Itemname cell raises an exception
            // from this handler.
            text = "Unit : " + General.Val(this.dgvInventory.Rows[this.LastSelectedRowNumber].Cells["Rate"].Value.ToString()).ToString(General.GetNumericFormatWithoutComma());
            if (text.Substring(text.Length - 3, 3) == ".00")
            {
                text = text.Substring(0, text.Length - 3);
            }
            else if (text.Substring(text.Length - 1, 1) == "0")
            {
                text = text.Substring(0, text.Length - 1);
            }
            text = text + " Total :" + General.Val(this.lblGrandTotal.Text).ToString(General.GetNumericFormatWithoutComma());
            if (text.Length > 20)
            {
                text = "Unit : " + General.Val(this.dgvInventory.Rows[this.LastSelectedRowNumber].Cells["Amount"].Value.ToString()).ToString(General.GetNumericFormatWithoutComma());
            }
            General.ShowPoleDisplay(this.dgvInventory.Rows[this.LastSelectedRowNumber].Cells["Itemname"].Value.ToString(), text);
        }

        private void txtLedCode_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only the Enter key triggers loading party details. Every other key passes through
        /// unchanged.
        /// </summary>
        private void txtLedCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.LoadPartyDetailsToControls();
            }
        }
    }
}
