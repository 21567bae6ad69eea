/*
 * Handles actions on the touch-sales screen. It opens the pending-order lookup and acts on the
 * flags that lookup leaves, refreshes the screen, applies a price and quantity edit to the
 * selected grid row, limits product-search refreshes by catalogue size, and decodes weighing-scale
 * barcodes. btnOrderPending_Click clears _LoadSettlement and _AddItems_Clicked before showing
 * frmOrderLookupGlobal modally with this form attached, then reads them to choose settlement or a
 * fresh KOT entry. btnChangePrice_Click writes rate, quantity and description into the current
 * row, then calls CalculateRowAmount, CalculateAutoSummary and CalculateTotal in that order so the
 * totals match the edited cells. GetWeighingScaleDetails returns the product code, price and
 * weight through ref parameters and uses the shared WrongWeight flag to reject a bad weight.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using IxdeNex.Masters;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows;
using ZenbeVia.Windows.Forms;
using static ZenbeVia.Windows.Forms.DataGridView;

namespace GarteFen.Transactions
{
    public partial class frmTouchSalesGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Methods

        private void btnOrderPending_Click(object sender, EventArgs e)
        {
            // Settlement is refused only when direct billing alone is enabled and the page has
            // finished loading; before loading completes the lookup still opens.
            if (OnlyDirectBilling == true && PageLoaded)
            {
                General.ShowMessageBox("Settlement not allowed", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                // The flags are cleared before the dialog opens, so values left by an earlier
                // lookup cannot trigger settlement or add-item once this dialog closes.
                _LoadSettlement = "";
                // Convert.ToInt32 turns a null SelectedValue into 0, so having no waiter selected
                // stores 0 rather than throwing.
                LastSelectedWaiterID = Convert.ToInt32(cbwaiter.SelectedValue);
                _AddItems_Clicked = "";
                if (ShowGroupCategory == true)
                {
                    frmOrderLookupGlobal frm = new frmOrderLookupGlobal();
                    frm.objTouchSales = this;
                    frm.ShowDialog();
                }
                else
                {
                    frmOrderLookupGlobal frm = new frmOrderLookupGlobal();
                    frm.objTouchSales = this;
                    frm.ShowDialog();
                }

                // The two flag checks are independent, so if both are set, settlement runs first
                // and then the add-item reset runs.
                if (_LoadSettlement == "Settlement")
                {
                    SettleBill();
                }

                 if (_AddItems_Clicked == "Add Item")
                {
                    // Add Item starts a new KOT entry. The grid is emptied, the voucher type is
                    // set to KOT, and the edit state is cleared so that saving creates a new
                    // voucher.
                    dgvItems.ClearGridView();
                    VOUCHERTYPE = "KOT";

                    dtMasterIDsToInactive = null;
                    btnSave.Enabled = true;
                    isEdit = false;
                    // The fixed colour is the default. When a theme is loaded it replaces that
                    // colour, and the current colour is passed in as the second argument to the
                    // hex conversion.
                    this.btnBilling.BackColor = this.btnOrder.BackColor = this.btnOrderPending.BackColor = this.btnSettlement.BackColor = Color.FromArgb(97, 5, 54);
                    if (RPOStheme != null)
                    {
                        this.btnBilling.BackColor = this.btnOrder.BackColor = this.btnOrderPending.BackColor = this.btnSettlement.BackColor = General.ConvertHexToColor(RPOStheme.bottomButtonsTheme.backColor, this.btnBilling.BackColor);
                        this.btnOrder.ForeColor = General.ConvertHexToColor(RPOStheme.bottomButtonsTheme.selectedFontColor, this.btnOrder.ForeColor);
                    }
                    IsbtnBillingActive = false;
                    ClearAmountSummaryValues();
                    // The next voucher number is fetched only after VOUCHERTYPE is set to KOT, so
                    // the number comes from the KOT series.
                    GetNextVrNo(VOUCHERTYPE);
                    txtPCode.Focus();
                    // Direct billing pre-fills the delivery charge. For database ID 26, the last
                    // charge recorded for the entered mobile number replaces Delivery_Charge_Amt,
                    // but only when it is above zero.
                    if (cbEatType.Text == "Directly Billing")
                    {
                        if (General.DBID_VALUE == "26")
                        {
                            ShowDeliveryCharge();
                            double LastCharge = General.GetLastChargedDeliveryCharge(txtMobileNo.Text);
                            if (LastCharge > 0)
                                Delivery_Charge_Amt = LastCharge;
                        }
                        txtAdAmt1TbBill.Text = Delivery_Charge_Amt.ToString();
                    }
                }
            }
        }
        private void btnMore_Click(object sender, EventArgs e)
        {
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The screen is redrawn and the settings are reloaded, and then focus goes back to the
            // product-code box for scanning.
            Refresh();
            LoadSettings();
            txtPCode.Focus();
        }
        private void RefreshProductList()
        {
            // A group ID of 0 means no group is selected, so the full product list loads; any
            // other value loads only that group's products before LoadProducts runs.
            if (LastSelectedGroupID == 0)
            {
                LoadProductList();
            }
            else
            {
                LoadProductList(Convert.ToInt32(LastSelectedGroupID));
            }
            LoadProducts();
        }
        private void btnChangePrice_Click(object sender, EventArgs e)
        {
            // Price edits are ignored while the payment panel is open.
            if (pnlPayment.Visible == true)
                return;

            // txtPrice.Tag holds the row's reference price. Lowering the price below a positive
            // Tag needs the supervisor password when one is configured; for example, Tag 100 and
            // price 90 require it, while an empty configured password skips the check.
            if (General.Val(txtPrice.Text) < General.Val(txtPrice.Tag) && General.Val(txtPrice.Tag) > 0)
            {
                if (AccountsSettings.SupervisorPassword != "" && txtSupervisorPassword.Text != AccountsSettings.SupervisorPassword)
                {
                    General.ShowMessageBox("Incorrect supervisor password", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
            }
            try
            {
                // If no row is current, this throws and the catch below shows the error message.
                int index = dgvItems.CurrentRow.Index;
                double TaxTotal = 0;
                double SGST = 0;
                double IGST = 0;
                double CESS = 0;
                double AddCESS = 0;
                double SGSTGlobal = 0;
                double IGSTGlobal = 0;
                double CESSGlobal = 0;
                double AddCessGlobal = 0;

                // With ShowRateBeforeTax on, the entered price includes tax and the stored rate is
                // derived by removing it. For example, 118 at a total of 18% becomes 118 / 1.18 =
                // 100.
                if (InventorySettings.ShowRateBeforeTax == true)
                {
                    // In the global mode, the tax total is the sum of the SGST, IGST, CESS and
                    // additional cess percentages, read from the row's formatted cell text.
                    if (General.IS_APP_GLOBAL == true)
                    {
                        SGST = General.Val(dgvItems.CurrentRow.Cells["dgvSGST"].FormattedValue.ToString());
                        IGST = General.Val(dgvItems.CurrentRow.Cells["dgvIGST"].FormattedValue.ToString());

                        CESS = General.Val(dgvItems.CurrentRow.Cells["dgvCESS"].FormattedValue.ToString());
                        AddCESS = General.Val(dgvItems.CurrentRow.Cells["dgvAddCess"].FormattedValue.ToString());

                        dgvItems.CurrentRow.Cells["dgvRateBeforeTax"].Value = txtPrice.Text;

                        TaxTotal = SGST + IGST + CESS + AddCESS;
                        double ProductPrice = General.Val(txtPrice.Text) / (1.0 + (TaxTotal / 100.0));
                        dgvItems.CurrentRow.Cells["dgvRate"].Value = ProductPrice;
                    }
                    else
                    {
                        dgvItems.CurrentRow.Cells["dgvRateBeforeTax"].Value = txtPrice.Text;

                        // Prefixing "0" makes a null or empty tax cell parse as 0; for example,
                        // "18" becomes "018", which is 18.
                        TaxTotal = Convert.ToDouble("0" + dgvItems.Rows[index].Cells["dgvTax"].Value?.ToString());

                        double ProductPrice = General.Val(txtPrice.Text) / (1.0 + (TaxTotal / 100.0));

                        dgvItems.CurrentRow.Cells["dgvRate"].Value = ProductPrice;
                    }
                }
                else
                {

                    // Otherwise the entered price is the pre-tax rate, and the tax-inclusive value
                    // is derived from it. For example, 100 at 18% gives 100 × 1.18 = 118 in
                    // dgvRateBeforeTax.
                    dgvItems.CurrentRow.Cells["dgvRate"].Value = txtPrice.Text;

                    if (General.IS_APP_GLOBAL == true)
                    {
                        SGST = General.Val(dgvItems.CurrentRow.Cells["dgvSGST"].FormattedValue.ToString());
                        IGST = General.Val(dgvItems.CurrentRow.Cells["dgvIGST"].FormattedValue.ToString());
                        CESS = General.Val(dgvItems.CurrentRow.Cells["dgvCESS"].FormattedValue.ToString());
                        AddCESS = General.Val(dgvItems.CurrentRow.Cells["dgvAddCess"].FormattedValue.ToString());

                        TaxTotal = SGST + IGST + CESS + AddCESS;

                        double ProductPrice = General.Val(txtPrice.Text) * (1.0 + (TaxTotal / 100.0));

                        dgvItems.CurrentRow.Cells["dgvRateBeforeTax"].Value = ProductPrice;
                    }
                    else
                    {
                        TaxTotal = Convert.ToDouble("0" + dgvItems.Rows[index].Cells["dgvTax"].Value?.ToString());

                        double ProductPrice = General.Val(txtPrice.Text) * (1.0 + (TaxTotal / 100.0));

                        dgvItems.CurrentRow.Cells["dgvRateBeforeTax"].Value = ProductPrice;
                    }
                }
                dgvItems.CurrentRow.Cells["dgvQty"].Value = txtQty.Text;
                dgvItems.CurrentRow.Cells["dgvDescription"].Value = txtDescription.Text;

                // The values are read back from the cells rather than from the locals, because the
                // rate cell may hold either the text that was entered or the computed double.
                double Rate = Convert.ToDouble("0" + dgvItems.Rows[index].Cells["dgvRate"].Value?.ToString());
                double TaxPer = Convert.ToDouble("0" + dgvItems.Rows[index].Cells["dgvTax"].Value?.ToString());
                double Qty = Convert.ToDouble("0" + dgvItems.Rows[index].Cells["dgvQty"].Value?.ToString());

                double AmountVal = 0;
                double TaxAmount = 0;
                double chargesIncludingTax = 0;

                // The line amount is the rate times the quantity; for example, a rate of 100 and a
                // quantity of 2 give 200.
                AmountVal = Rate * Qty;

                if (General.IS_APP_GLOBAL == true)
                {
                    // Taxes are computed only on the SALES form or when MaintainTaxes is on;
                    // otherwise they stay 0.
                    if (FORMTYPE == "SALES" || MainSettings.MaintainTaxes == true)
                    {
                        // Each tax component is a percentage of the line amount; for example, 200
                        // at an SGST of 9% gives 18.
                        SGSTGlobal = AmountVal * SGST / 100.0;
                        IGSTGlobal = AmountVal * IGST / 100.0;
                        CESSGlobal = AmountVal * CESS / 100.0;
                        AddCessGlobal = AmountVal * AddCESS / 100.0;
                    }
                    else
                    {
                        SGSTGlobal = 0;
                        IGSTGlobal = 0;
                        AddCessGlobal = 0;
                    }
                    // The tax values are stored as text formatted with DecimalPoints.
                    dgvItems.CurrentRow.Cells["dgvSGSTValue"].Value = SGSTGlobal.ToString(DecimalPoints);
                    dgvItems.CurrentRow.Cells["dgvIGSTValue"].Value = IGSTGlobal.ToString(DecimalPoints);
                    dgvItems.CurrentRow.Cells["dgvCESSValue"].Value = CESSGlobal.ToString(DecimalPoints);
                    dgvItems.CurrentRow.Cells["dgvAddCESSValue"].Value = AddCessGlobal.ToString(DecimalPoints);
                    dgvItems.CurrentRow.Cells["dgvAddCess"].Value = AddCESS.ToString(DecimalPoints);
                }
                else
                {
                    // The non-global mode uses the single percentage in dgvTax; for example, 200
                    // at 18% gives a tax amount of 36.
                    if (FORMTYPE == "SALES" || MainSettings.MaintainTaxes == true)
                    {
                        TaxAmount = AmountVal * TaxPer / 100.0;
                    }
                    else
                    {
                        TaxAmount = 0;
                    }

                    chargesIncludingTax = (AmountVal + TaxAmount);

                    dgvItems.Rows[index].Cells["dgvAmount"].Value = AmountVal;
                    dgvItems.Rows[index].Cells["dgvTaxAmount"].Value = TaxAmount;
                }
                // chargesIncludingTax is set only in the non-global branch, where 200 + 36 = 236;
                // in the global branch it is still 0 at this point.
                dgvItems.Rows[index].Cells["dgvTNetAmount"].Value = (chargesIncludingTax).ToString(General.GetNumericFormat());

                pnlQty.Visible = false;
                // The row and the grid summary are recalculated from the updated cells before the
                // overall total, because CalculateTotal depends on them.
                CalculateRowAmount(index);

                dgvItems.CalculateAutoSummary();
                CalculateTotal();
                // The password is cleared so that the next price reduction asks for it again.
                txtSupervisorPassword.Text = "";

                // All description checkboxes are unticked and the description search is cleared,
                // ready for the next row edit.
                for (int row = 0; row < dgvDescription2.Rows.Count; row++)
                {
                    dgvDescription2.Rows[row].Cells["dgvCheckbox"].Value = false;

                }
                txtSearchDescription2.Text = "";
            }
            catch (Exception ex)
            {
                // Any failure, including a missing current row or a failed number conversion, is
                // shown as a message; cells written before the failure keep their new values.
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void txtSearchProducts_TextChanged(object sender, EventArgs e)
        {
            // With more than 500 products, clearing the search text does not reload the whole
            // list.
            if (txtSearchProducts.Text == "" && dtProductsAll.Rows.Count > 500)
                return;

            // The search refreshes sooner on small catalogues and needs more typed characters on
            // larger ones: any text below 300 rows, at least 1 character below 500, 2 below 900, 3
            // below 1200, and 4 otherwise. For example, with 1000 products, "ab" does not refresh
            // but "abc" does.
            if (dtProductsAll.Rows.Count < 300)
            {
                RefreshProductsView();
            }
            else if (dtProductsAll.Rows.Count < 500 && txtSearchProducts.Text.Length > 0)
            {
                RefreshProductsView();
            }
            else if (dtProductsAll.Rows.Count < 900 && txtSearchProducts.Text.Length > 1)
            {
                RefreshProductsView();
            }
            else if (dtProductsAll.Rows.Count < 1200 && txtSearchProducts.Text.Length > 2)
            {
                RefreshProductsView();
            }
            else if (dtProductsAll.Rows.Count < 1500 && txtSearchProducts.Text.Length > 3)
            {
                RefreshProductsView();
            }
            else if (txtSearchProducts.Text.Length > 3)
            {
                RefreshProductsView();
            }
            // Focus returns to the search box whether or not a refresh ran.
            txtSearchProducts.Focus();
        }

        private void btnClearSearch_Click(object sender, EventArgs e)
        {
            // Clearing the search text also fires its TextChanged handler, so the throttling rules
            // above still apply to the reset.
            txtSearchProducts.Text = "";
            txtPCode.Text = txtQtyCode.Text = txtRateCode.Text = txtOpenProduct.Text = "";
            txtPCode.Focus();
        }

        private void txtPCode_KeyDown(object sender, KeyEventArgs e)
        {

            // A lookup runs only when Enter is pressed and the code box holds more than
            // whitespace.
            if (e.KeyCode == Keys.Return && txtPCode.Text.Trim().Length > 0)
            {
                string Barcode = txtPCode.Text;
                // Both flags are reset before the lookup, so only this lookup's result is read
                // afterwards.
                IsCodeExists = false;
                ItemAddedUpdate = false;
                LoadProductsFromCode(false, true, "");
                // A code that was found moves focus to the quantity box. If the item was also
                // added or updated, the next check sends focus back to the code box, and that
                // later setting wins.
                if (IsCodeExists == true && txtPCode.Text.Length > 0)
                {
                    txtQtyCode.Focus();
                    e.Handled = true;
                }
                if (ItemAddedUpdate == true)
                    txtPCode.Focus();
            }
        }

        private void GetWeighingScaleDetails(ref string Barcode, ref string WHBarcode, ref double WeighingPrice, ref double WeighQty)
        {
            // WrongWeight is cleared first, so a flag left over from an earlier scan cannot reject
            // this one.
            WrongWeight = false;
            // A 13-character code is decoded by the configured barcode type first; the "22" and
            // "0" prefix rules below apply only when none of the configured types matches.
            if (WHBarcode.Length == 13 && InventorySettings.WeighingScaleBarcodeType == "QTY")
            {
                General.GetQtyAndBarcodeWhegingBarcode(ref WHBarcode, ref WeighQty, true);
                if (WrongWeight == true)
                {
                    Barcode = "";
                    return;
                }
                Barcode = General.Val(WHBarcode).ToString();
            }
            else if (WHBarcode.Length == 13 && InventorySettings.WeighingScaleBarcodeType == "PRICE")
            {
                General.GetPriceAndBarcodeWhegingBarcode(ref WHBarcode, ref WeighingPrice, true, ref WeighQty);
                // A price-encoded scan that yields no weight counts as one unit.
                if (WeighQty == 0)
                    WeighQty = 1;
                Barcode = General.Val(WHBarcode).ToString();
            }
            else if (WHBarcode.Length == 13 && InventorySettings.WeighingScaleBarcodeType == "QTYORPRICE")
            {
                int FirstDigit = 0;
                try
                {
                    FirstDigit = Convert.ToInt32(WHBarcode.Substring(0, 1));
                }
                catch (Exception EX)
                {
                }
                // For QTYORPRICE, a first digit of 0–5 means weight and 6–9 means price. A
                // non-digit first character fails to parse and leaves FirstDigit at 0, so it is
                // treated as a weight code.
                if (FirstDigit >= 0 && FirstDigit < 6)
                {
                    General.GetQtyAndBarcodeWhegingBarcode(ref WHBarcode, ref WeighQty, true);
                    if (WrongWeight == true)
                    {
                        Barcode = "";
                        return;
                    }
                    Barcode = General.Val(WHBarcode).ToString();
                }
                else if (FirstDigit >= 6 && FirstDigit < 10)
                {
                    General.GetPriceAndBarcodeWhegingBarcode(ref WHBarcode, ref WeighingPrice, true, ref WeighQty);
                    if (WeighQty == 0)
                        WeighQty = 1;
                    Barcode = General.Val(WHBarcode).ToString();
                }

            }
            else if (WHBarcode.Length == 13 && InventorySettings.WeighingScaleBarcodeType == "WITHOUTSTARTBIT")
            {
                General.GetPriceAndBarcodeWeighingBarcodeWithoutStartBit(ref WHBarcode, ref WeighingPrice, true, ref WeighQty);
                if (WeighQty == 0)
                    WeighQty = 1;
                Barcode = General.Val(WHBarcode).ToString();

            }
            else if (WHBarcode.Length == 13 && WHBarcode.Substring(0, 2) == "22")
            {
                General.GetQtyAndBarcodeWhegingBarcode(ref WHBarcode, ref WeighQty, false);
                Barcode = General.Val(WHBarcode).ToString();
            }
            else if (WHBarcode.Length == 13 && WHBarcode.Substring(0, 1) == "0")
            {
                General.GetPriceAndBarcodeWhegingBarcode(ref WHBarcode, ref WeighingPrice, false, ref WeighQty);
                if (WeighQty == 0)
                    WeighQty = 1;
                Barcode = General.Val(WHBarcode).ToString();
            }


            // This check is a separate if chain that runs regardless of the 13-character branches.
            // "222" is tested before "22" because any "222" code also starts with "22"; the
            // 14-character and longer price cases keep WHBarcode as is, without passing it through
            // General.Val.
            if (WHBarcode.Length == 14 && WHBarcode.Substring(0, 3) == "222")
            {
                General.GetQtyAndBarcodeWhegingBarcode(ref WHBarcode, ref WeighQty, false);
                Barcode = General.Val(WHBarcode).ToString();
            }
            else if (WHBarcode.Length == 14 && WHBarcode.Substring(0, 2) == "22")
            {
                General.GetPriceAndBarcodeWhegingBarcode(ref WHBarcode, ref WeighingPrice, false, ref WeighQty);
                if (WeighQty == 0)
                    WeighQty = 1;
                Barcode = WHBarcode;
            }
            else if (WHBarcode.Length > 14 && WHBarcode.Substring(0, 2) == "22")
            {
                General.GetPriceAndBarcodeWhegingBarcode(ref WHBarcode, ref WeighingPrice, false, ref WeighQty);
                if (WeighQty == 0)
                    WeighQty = 1;
                Barcode = WHBarcode;
            }

            // When no branch matched, Barcode keeps the caller's value. The product lookup uses
            // whichever code was produced, and an empty code from a rejected weight is looked up
            // as well.
            DataView dv = new Products().GetProductsForSalesTransactionsByCode(Barcode, "", 1, VOUCHERTYPE, false).DefaultView;
            DataTable PRODDT = dv.ToTable();
            // The scale-only rule is applied only when exactly one product matches. A single match
            // not marked as a scale item blanks the barcode; zero or several matches are left
            // unchecked.
            if (InventorySettings.AllowOnlyScanProductMarkedAsWeighingScaleItems == true && PRODDT.Rows.Count == 1)
            {
                if (Convert.ToBoolean(PRODDT.Rows[0]["SCALEITEM"].ToString()) == false)
                {
                    Barcode = "";
                    try
                    {
                        // The warning sound is WRONG_SCAN.wav from the current directory, and any
                        // error while loading or playing it is ignored so that the scan flow
                        // continues.
                        var soundPlayer = new System.Media.SoundPlayer(Environment.CurrentDirectory.ToString() + "\\WRONG_SCAN.wav");
                        soundPlayer.Play();
                    }
                    catch (Exception Ex)
                    {

                    }
                }
                else
                {

                }
            }
        }

        #endregion


    }
}
