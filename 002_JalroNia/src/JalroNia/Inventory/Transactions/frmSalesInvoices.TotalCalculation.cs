/*
 * Computes the sales invoice totals and handles clicks and edits in the item grid. Grid rows hold
 * the per-line tax percent, taxable amount and tax amount. CalculateTotal reads the column sums
 * and the text boxes for bill discount, scheme amount and coupon. From these it fills the tax
 * label, net amount, grand total, round-off and cash received. Row deletion, flavour selection and
 * unit-rate edits change the grid and then recompute, through CalculateRowAmount or
 * CalculateTotal. The two privilege-card loaders fill the card fields and replace PrivilageCardID
 * with an ID taken from the loaded row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CydaVo;
using CsvHelper;
using System.Media;
using System.Data.SqlClient;
using System.Drawing.Printing;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        #region Methods
        /// <summary>
        /// Returns the highest clmTaxPerc among the filled rows, from row 0 up to FirstFreeRow. It
        /// starts at 0, so with no filled rows or only zero rates the result is 0. If a cell fails
        /// to convert, the exception is caught and the largest value found so far is returned.
        /// </summary>
        public decimal GetMaxTaxPercInItemList()
        {
            decimal TaxVal = 0;

            try
            {
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    // A null cell value gives a null string, which Convert.ToDecimal turns into 0,
                    // so empty tax cells never raise the maximum.
                    if (Convert.ToDecimal(dgvInventory.Rows[i].Cells["clmTaxPerc"].Value?.ToString()) > TaxVal)
                    {
                        TaxVal = Convert.ToDecimal(dgvInventory.Rows[i].Cells["clmTaxPerc"].Value?.ToString());
                    }
                }
            }
            catch (Exception ex) { }

            return TaxVal;
        }
        /// <summary>
        /// Calculated tax on Bill Discount based on rounding to Three Decimals.
        /// </summary>
        private void CalculateTaxOnDiscount()
        {
            try
            {
                // Returns at once when tax on bill discount is switched off, leaving txtTaxOnDisc
                // unchanged.
                if (!ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount) return;
                decimal TaxOnDiscOld = 0;
                decimal TaxDiff = 0;
                decimal MaxTaxPerc = 0;
                decimal DiscountVal = 0;

                TaxOnDiscOld = ZenbeVia.General.ValDecimal(txtTaxOnDisc.Text);
                MaxTaxPerc = GetMaxTaxPercInItemList();
                DiscountVal = ZenbeVia.General.ValDecimal(txtBillDiscount.Text);
                // The new tax is the discount times the highest item rate, rounded to three
                // places. Example: a discount of 100 at 15% gives 15.000.
                TaxDiff = Math.Round((DiscountVal * MaxTaxPerc / 100), 3, MidpointRounding.AwayFromZero);

                // The difference is scaled by 100, so the new value replaces the old one only when
                // they differ by 0.0075 or more. Example: old 15.004 against new 15.000 gives 0.4,
                // below 0.75, so 15.004 is kept; old 0 against 15.000 gives 1500, so 15.000 is
                // used.
                if (Math.Abs((TaxOnDiscOld * 100) - (TaxDiff * 100)) >= 0.75M)
                {

                    // The replacement is rounded again to the configured number of decimal places
                    // before it is shown.
                    TaxDiff = Math.Round(TaxDiff, ZenbeVia.Settings.MainSettings.decimalPoints, MidpointRounding.AwayFromZero);
                }
                else
                {
                    TaxDiff = TaxOnDiscOld;
                }
                txtTaxOnDisc.Text = TaxDiff.ToString(ZenbeVia.General.GetNumericFormat());
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// This functions calculates grand total as well as bill discounts.
        /// </summary>
        private void CalculateTotal()
        {
            // Amounts are doubles here, while the tax-on-discount values are decimals and are cast
            // where they meet.
            double GrossAmount = 0, TotalAmount = 0, NetTotAmount = 0, TaxAmount = 0, BillDiscount = 0, CouponAmount = 0, SchemeAmount = 0, DiscRate = 0;

            double GrandTotal = 0;
            try
            {
                #region calculate total
                // GrossAmount is the sum of the line totals, TaxAmount the sum of line tax, and
                // TotalAmount the sum of taxable amounts.
                GrossAmount = dgvInventory.CalculateColumnSum(dgvInventory.ColumnTotal);
                TaxAmount = dgvInventory.CalculateColumnSum(dgvInventory.ColumnVATAmount);
                TotalAmount = dgvInventory.CalculateColumnSum(dgvInventory.ColumnTaxableAmount);
                // When the line totals do not add up to taxable plus tax, and both KSA e-invoice
                // settings are on, the gross is rebuilt from taxable plus tax. This keeps gross
                // equal to that sum at the configured precision.
                if ((TotalAmount + TaxAmount) != GrossAmount)
                {
                    if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && ZenbeVia.Settings.MainSettings.ApplyKSAEInvoiceValidationRules)
                    {
                        GrossAmount = Math.Round(TotalAmount + TaxAmount, ZenbeVia.Settings.MainSettings.decimalPoints);
                    }
                }
                decimal TaxOnDiscOld = 0;
                TaxOnDiscOld = ZenbeVia.General.ValDecimal(txtTaxOnDisc.Text);
                bool IsUpdateTax = true;
                // A saved invoice (InvTransMasterID above 0) opened without edit mode and with no
                // tax on discount keeps its stored tax. The KSA recalculation below is skipped for
                // it.
                if (InvTransMasterID > 0 && !isEdit && ZenbeVia.General.ValDecimal(txtTaxOnDisc.Text) == 0)
                {
                    IsUpdateTax = false;
                }

                if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount && ZenbeVia.General.ValDecimal(txtBillDiscount.Text) > 0 && IsUpdateTax)
                {
                    decimal MaxTaxPerc = 0;
                    decimal TotalTaxable = 0;
                    decimal BillDiscnt = 0;
                    decimal MaxTotAmount = 0;
                    // MaxTotAmount is the grid summary of clmAmount minus the summary of clmDisc.
                    // It only works when the auto summary has been calculated, as DeleteRow
                    // arranges before calling here.
                    MaxTotAmount = ZenbeVia.General.ValDecimal(Convert.ToDecimal(dgvInventory.GetSummaryValue("clmAmount")) - Convert.ToDecimal(dgvInventory.GetSummaryValue("clmDisc")));
                    BillDiscnt = ZenbeVia.General.ValDecimal(txtBillDiscount.Text);
                    MaxTaxPerc = GetMaxTaxPercInItemList();
                    TotalTaxable = GetTotalTaxable(MaxTaxPerc);
                    // If the taxable base covers the discount, the discount is taken off it.
                    // Example: taxable 1000 and discount 100 leave 900, which at 15% gives a tax
                    // of 135.000.
                    if (TotalTaxable >= BillDiscnt)
                    {
                        TotalTaxable = TotalTaxable - BillDiscnt;
                    }
                    else
                    {
                        // A discount larger than the item amount is rejected with a message. The
                        // discount box is reset to 0 and the taxable base to 0, so the tax becomes
                        // 0.
                        if (BillDiscnt > MaxTotAmount && BillDiscnt > 0 && MaxTotAmount > 0)
                        {
                            ZenbeVia.General.ShowMessageBox("Discount value shouldn't greater than taxable amount. Taxable Amount " + MaxTotAmount.ToString(), "",
                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.DefaultDesktopOnly, false);
                            BillDiscnt = 0;
                            txtBillDiscount.Text = "0";
                            TotalTaxable = 0;
                        }
                        else
                        {
                            // A discount above the taxable base but within the item amount sets
                            // both the base and the old tax-on-discount to 0. Neither the tax nor
                            // the net total then carries any tax-on-discount amount.
                            TotalTaxable = 0;
                            TaxOnDiscOld = 0;
                        }
                    }
                    // The column sum of tax is replaced by the tax on the reduced base. It is
                    // rounded to three places first and then to the configured decimals, both away
                    // from zero.
                    TaxAmount = (double)Math.Round(TotalTaxable * MaxTaxPerc / 100, 3, MidpointRounding.AwayFromZero);
                    TaxAmount = Math.Round(TaxAmount, ZenbeVia.Settings.MainSettings.decimalPoints, MidpointRounding.AwayFromZero);
                    // The box is written back with TaxOnDiscOld, which is either the value read
                    // above or 0. The newly computed TaxAmount does not go into this box.
                    txtTaxOnDisc.Text = TaxOnDiscOld.ToString(ZenbeVia.General.GetNumericFormat());
                }

                // These reads come after the KSA block, so a discount reset to "0" there is
                // already seen here as 0.
                DiscRate = ZenbeVia.General.Val(txtSRAmount.Text);
                BillDiscount = ZenbeVia.General.Val(txtBillDiscount.Text);
                CouponAmount = ZenbeVia.General.Val(lblCouponAmt.Text);
                SchemeAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);

                // Country 1 shows tax with a fixed three decimals; other countries use the tax
                // format from ZenbeVia.General.
                if (ZenbeVia.Settings.MainSettings.CountryID == 1)
                {
                    lblTotTax.Text = TaxAmount.ToString("#0.000");
                }
                else
                {
                    lblTotTax.Text = TaxAmount.ToString(ZenbeVia.General.GetTaxFormat());
                }
                #endregion
                #region Grand Total
                txtNetAmount.Text = GrossAmount.ToString(ZenbeVia.General.GetNumericFormat());
                // Net equals gross plus the scheme amount, minus the bill discount, the
                // txtSRAmount value and the tax on discount. Example: 1150 + 0 - 100 - 0 - 15 =
                // 1035.
                NetTotAmount = GrossAmount + SchemeAmount - BillDiscount - DiscRate - (double)TaxOnDiscOld;
                // Round-off has three cases. Enabled and checked rounds the net to zero decimals.
                // Enabled but unchecked keeps the net as it is. When the checkbox is disabled, POS
                // rounding is used.
                if (chkRoundOff.Enabled && chkRoundOff.Checked)
                    GrandTotal = ZenbeVia.General.Round(NetTotAmount, 0);
                else if (chkRoundOff.Enabled && !chkRoundOff.Checked)
                    GrandTotal = NetTotAmount;
                else
                    GrandTotal = ZenbeVia.General.POSRoundAmount(NetTotAmount);
                lblGrandTotal.Text = GrandTotal.ToString(ZenbeVia.General.GetNumericFormat());
                // The round-off shown is the grand total minus the net. Example: a net of 104.6
                // with a grand total of 105 shows 0.4.
                txtRoundAmt.Text = (GrandTotal - NetTotAmount).ToString(ZenbeVia.General.GetNumericFormat());
                #endregion

                #region Auto Currency Calculation
                // With both cash options checked, the cash received is set to what is left after
                // the coupon and card amounts.
                if (chkSetDefaultCashRcvd.Checked && chkCashRcvd.Checked)
                    txtCashRcvd.Text = (GrandTotal - CouponAmount - ZenbeVia.General.Val(txtCardAmt.Text)).ToString(ZenbeVia.General.GetNumericFormat());
                #endregion

                // The cash-received handler is called directly even when the box was not
                // rewritten, so any figures derived from cash received follow the new grand total.
                txtCashRcvd_TextChanged(null, null);
            }
            catch (Exception ex)
            {
            }
        }
        private void cbMasterAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void ShowBalance()
        {
        }

        private void cbLedger_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
        }
        private void ShowProductSerialForm()
        {
            // The tracking ID is read from the current row's formatted text and becomes 0 when the
            // cell is empty.
            int VoucherTrackingID = Convert.ToInt32(ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells["clmVoucherTrackingID"].FormattedValue.ToString()));
            // Only the constructor of frmProductSerials is called here. It receives the grid by
            // reference, plus the row's code and product name, the voucher type and the invoice
            // master ID.
            new JalroNia.Inventory.Masters.frmProductSerials(ref this.dgvInventory,
                this.dgvInventory.CurrentRow.Cells["t_Inventory.Code"].FormattedValue.ToString(),
                    this.dgvInventory.CurrentRow.Cells["Product"].FormattedValue.ToString(),
                        VoucherTrackingID, VOUCHERTYPE, InvTransMasterID);
        }
        #endregion

        /// <summary>
        /// Each region tests the clicked column's name on its own, and the first matching region
        /// does that column's action.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                #region Delete Row
                // A header click has ColumnIndex -1. The later regions index Columns with it
                // without this check, and the exception that follows is caught at the end of the
                // handler.
                if (e.ColumnIndex > -1)
                {
                    if (dgvInventory.Columns[e.ColumnIndex].Name == "clmDel")
                    {
                        // With gift-on-billing on, gift lines are taken out of the grid before the
                        // clicked row is deleted.
                        if (ZenbeVia.Settings.InventorySettings.GiftOnBilling)
                        {
                            RemoveGiftonProductFromGrid();
                        }

                        DeleteRow(e.RowIndex);
                    }
                }
                #endregion
                #region Barcode
                if (dgvInventory.Columns[e.ColumnIndex].Name == "clmBarcode")
                {
                    btnBarcode_Click(null, null);
                }
                #endregion
                #region Product Serial
                if (dgvInventory.Columns[e.ColumnIndex].Name == "clmPS")
                {
                    ShowProductSerialForm();
                }
                #endregion
                #region Memo Text
                if (dgvInventory.Columns[e.ColumnIndex].Name == "clmMemoText")
                {
                    string MemoText = this.dgvInventory.Rows[this.dgvInventory.CurrentRow.Index].Cells["clmMemoText"].FormattedValue.ToString();
                    // The shared MEMO_TEXT is cleared before the editor opens. The cell is then
                    // set to whatever the editor leaves there, so an editor that leaves it unset
                    // empties the memo.
                    ZenbeVia.General.MEMO_TEXT = "";
                    ZenbeVia.Windows.Forms.frmMemoEditor frmMemo = new ZenbeVia.Windows.Forms.frmMemoEditor(MemoText);
                    frmMemo.ShowDialog();
                    this.dgvInventory.Rows[this.dgvInventory.CurrentRow.Index].Cells["clmMemoText"].Value = ZenbeVia.General.MEMO_TEXT;
                }
                #endregion
                #region Image
                if (dgvInventory.Columns[e.ColumnIndex].Name == "clmImage")
                {
                    new JalroNia.General.frmProductImageView(
                        this.dgvInventory.CurrentRow.Cells["t_Inventory.Inv_cod"].FormattedValue.ToString(),
                        this.dgvInventory.CurrentRow.Cells["Product"].FormattedValue.ToString()).ShowDialog();
                }
                #endregion
                #region Unit Rate Calculation
                if (dgvInventory.Columns[e.ColumnIndex].Name == "Unit Rate")
                {
                    ChangeGrossToUnitRate();
                }
                #endregion
                #region Attribute flavour selection
                if (dgvInventory.Columns[e.ColumnIndex].Name == "clmAttribute")
                {
                    // The attribute dialog is shown only for rows with a clmFPSID value, and only
                    // when the dialog has flavour rows to offer.
                    if (dgvInventory.CurrentRow.Cells["clmFPSID"].FormattedValue.ToString() != "")
                    {
                        string flavorText = dgvInventory.CurrentRow.Cells["clmAttribute"].FormattedValue.ToString();
                        JalroNia.Inventory.Masters.frmSelectFlavor FRFlavor = new JalroNia.Inventory.Masters.frmSelectFlavor(ref dgvInventory,
                            Convert.ToInt64(dgvInventory.CurrentRow.Cells["clmFlavorID"].FormattedValue),
                            flavorText,
                            true);
                        if (FRFlavor.dgvPSFlavor.Rows.Count > 0)
                        {
                            FRFlavor.frmObj = this;
                            FRFlavor.ShowDialog();
                        }
                    }
                }
                #endregion
                #region Hot Key for Flavour Selection
                if (dgvInventory.Columns[e.ColumnIndex].Name == "clmFlavor")
                {
                    if (dgvInventory.CurrentRow.Cells["clmFPSID"].FormattedValue.ToString() != "")
                    {
                        long PSID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["clmFPSID"].FormattedValue);
                        object[,] values = new object[,] { { "@FPSID", PSID }, { "@BranchID", ZenbeVia.General.BRANCHID } };
                        // The Get_FlavourMaster procedure, run with the row's FPSID and the
                        // current branch, returns an ID. The selection dialog opens only when that
                        // ID is above 0.
                        int PID = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("Get_FlavourMaster", values));
                        if (PID > 0)
                        {
                            string FlavourName = dgvInventory.CurrentRow.Cells["clmAttribute"].FormattedValue.ToString();
                            frmFlavourSelection frm = new frmFlavourSelection(dgvInventory.CurrentRow.Cells["clmAttribute"].FormattedValue.ToString(), txtData, dgvInventory, Convert.ToInt32(dgvInventory.CurrentRow.Cells["clmFlavorID"].FormattedValue));
                            frm.ShowDialog();
                            // After the dialog closes, the row amount is recalculated with -1, the
                            // same argument used for unit-rate changes.
                            CalculateRowAmount(-1);
                        }
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Changes Qty so that Qty times Unit Rate matches the typed Gross. Example: a gross of 50
        /// at a unit rate of 12.5 sets Qty to 4 and recalculates the row.
        /// </summary>
        private void ChangeGrossToUnitRate()
        {
            double UnitRate = 0;
            double Gross = 0;
            double Qty = 0;

            Qty = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString());
            Gross = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Gross"].FormattedValue.ToString());
            UnitRate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Unit Rate"].FormattedValue.ToString());

            // A gross of zero or less leaves Qty unchanged.
            if (Gross > 0)
            {
                if (Gross / UnitRate != Qty)
                {
                    Qty = Gross / UnitRate;
                    dgvInventory.CurrentRow.Cells["Qty"].Value = ZenbeVia.General.GetFormattedValue(Qty);
                    CalculateRowAmount(-1);
                }
            }
        }

        /// <summary>
        /// Numbers the row headers from 1, from StartRow to EndRow inclusive. It stops at the first
        /// row whose clmRowNum is empty, so blank trailing rows get no number.
        /// </summary>
        private void ReArrangeRowNumber(int StartRow, int EndRow)
        {
            for (int i = StartRow; i <= EndRow; i++)
            {
                if (dgvInventory.Rows[i].Cells["clmRowNum"].FormattedValue.ToString() == "")
                    break;

                dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
        }
        private void DeleteRow(int Row)
        {
            // When confirmation is on, answering No leaves the grid untouched.
            if (chkAskConfirmationForRemoveitem.Checked)
            {
                if (ZenbeVia.General.ShowMessageBox("Sure to remove this item..?", "Confirm", 
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    return;
                }
            }
            try
            {
                // Rows with a voucher tracking ID above 0 come from a saved voucher. They are
                // logged as void items, with product, date, voucher number and prefix, voucher
                // type and quantity, before removal. Convert.ToInt64 on txtVrNumber raises for
                // non-numeric text, and the catch then ends the delete.
                if (ZenbeVia.General.Val(dgvInventory.Rows[Row].Cells["clmVoucherTrackingID"].FormattedValue.ToString()) > 0)
                {
                    ZenbeVia.General.SaveVoidItems(Convert.ToInt64(ZenbeVia.General.Val(dgvInventory.Rows[Row].Cells["clmVoucherTrackingID"].FormattedValue.ToString())),
                      ZenbeVia.General.Val(dgvInventory.Rows[Row].Cells["clmProductCode"].FormattedValue.ToString()),
                      dtpTransDate.Value.Date, Convert.ToInt64(txtVrNumber.Text), txtVrPrefix.Text,
                      VOUCHERTYPE, ZenbeVia.General.Val(dgvInventory.Rows[Row].Cells["clmQty"].FormattedValue.ToString()));
                }

                dgvInventory.Rows.RemoveAt(Row);
                // A blank row is added for the one removed, so the grid keeps the same number of
                // rows.
                dgvInventory.Rows.Add(1);
                // The headers are renumbered from the deleted position down to the first empty
                // row, in the same way as ReArrangeRowNumber.
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["clmRowNum"].FormattedValue.ToString() == "")
                        break;
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                // The auto summary is switched on only while the summary is calculated and
                // CalculateTotal runs. CalculateTotal reads GetSummaryValue, so it must come after
                // CalculateAutoSummary.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception ex)
            {

            }
        }

        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void txtVrPrefix_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            // Leaving the prefix box fetches the next voucher number for that prefix.
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Load Privilage Card Holder
        /// </summary>
        private void LoadPrivilageCardHolder()
        {
            // Looks up the card by PrivilageCardID and copies holder, address and mobile into both
            // the card fields and the party fields. If no row comes back, every field stays
            // unchanged.
            DataSet dscard = new DataSet();
            try
            {
                dscard = new CydaVo.Masters.PrivilageCard().LoadPrivilegeCardByID(PrivilageCardID);
                if (dscard.Tables[0].Rows.Count > 0)
                {
                    double OldBalance = 0;
                    txtCardNo.Text = dscard.Tables[0].Rows[0]["CardNo"].ToString();
                    txtPCardCustomer.Text = dscard.Tables[0].Rows[0]["Customer"].ToString();
                    txtPCardAddress.Text = dscard.Tables[0].Rows[0]["Address"].ToString();
                    txtPCardMobileNo.Text = dscard.Tables[0].Rows[0]["Mobile"].ToString();
                    OldBalance = ZenbeVia.General.Val(dscard.Tables[0].Rows[0]["OldBalance"].ToString());
                    // The previous balance shown is the stored old balance plus the loyalty
                    // amount. Example: 200 plus 35 shows 235.
                    OldBalance += ZenbeVia.General.Val(dscard.Tables[0].Rows[0]["LoyaltyAmount"].ToString());
                    txtPrevOldBalance.Text = OldBalance.ToString();
                    txtPartyName.Text = txtPCardCustomer.Text;
                    txtAddress.Text = txtPCardAddress.Text;
                    txtMobileNo.Text = txtPCardMobileNo.Text;
                    // PrivilageCardID is overwritten with the row's LedgerID. A second call would
                    // then look up a card by that ledger ID.
                    PrivilageCardID = Convert.ToInt32(dscard.Tables[0].Rows[0]["LedgerID"].ToString());
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Load Privilage Card Holder
        /// </summary>
        private void LoadPrivilageCardDetails(string CardNumber)
        {
            DataSet dscard = new DataSet();
            try
            {
                // Searches all branches by card number. Unlike the loader above, it leaves the
                // party fields alone, shows BalancePoint alone as the previous balance, and takes
                // PrivilageCardID from the row's PrivilageCardID column.
                dscard = new CydaVo.Masters.PrivilageCard().LoadLoyaltyCardByCardNoAllBranch(CardNumber);
                if (dscard.Tables[0].Rows.Count > 0)
                {
                    double OldBalance = 0;
                    txtCardNo.Text = dscard.Tables[0].Rows[0]["CardNumber"].ToString();
                    txtPCardCustomer.Text = dscard.Tables[0].Rows[0]["CardHolder"].ToString();
                    txtPCardAddress.Text = dscard.Tables[0].Rows[0]["Address"].ToString();
                    txtPCardMobileNo.Text = dscard.Tables[0].Rows[0]["CardHolderMobile"].ToString();
                    OldBalance = ZenbeVia.General.Val(dscard.Tables[0].Rows[0]["BalancePoint"].ToString());
                    txtPrevOldBalance.Text = OldBalance.ToString();
                    PrivilageCardID = Convert.ToInt32(dscard.Tables[0].Rows[0]["PrivilageCardID"].ToString());
                }
            }
            catch (Exception ex)
            {
            }
        }

    }
}
