/*
 * Partial POS form logic covering quantity increments with a pole-display message, loading a party
 * by code, opening a return form after optional authorisation, keeping the rate-before-tax
 * checkbox in a text file, switching a row's unit and repricing it, spreading a panel discount
 * over the rows, and the fast-moving product buttons. Grid edits end in CalculateRowAmount for the
 * changed row, and the increment path also calls CalculateTotal. Several handlers catch and ignore
 * exceptions, so a failure leaves the grid and controls as they were at that point.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Media;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using JalroNia; 
using JalroNia.General;
using CydaVo.Masters;

using Newtonsoft.Json;
using System.Net.Http;
using System.IO;
using System.Web;
using Microsoft.Win32;
using System.Security.Policy;

namespace PelneTo
{
    public partial class frmPOSGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Passed unchanged as the second argument when btnPosReturn_Click opens a RETURN instance
        /// of this form.
        /// </summary>
        private string FORMTYPE = "";
        /// <summary>
        /// While true, btnFastMovingProduct_Click does nothing.
        /// </summary>
        private bool isEdit = false;
        /// <summary>
        /// While true, btnIncrementQty_Click returns at once without changing the quantity.
        /// </summary>
        private bool isCellclick = false;
        void btnIncrementQty_Click(object sender, EventArgs e)
        {
            if (isCellclick) return;
            // A non-service row (isService "False") that already has a positive quantity is
            // refused, so only other rows get past this check.
            if (dgvInventory.Rows[LastSelectedRowNumber].Cells["isService"].Value.ToString() == "False" && Convert.ToInt32(dgvInventory.Rows[LastSelectedRowNumber].Cells["Qty"].Value) > 0)
            {
                General.ShowMessageBox("cannot have more than one qty for product with batches", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                txtBarcode.Focus();
                return;
            }
            // This check reads CurrentRow rather than LastSelectedRowNumber, and refuses a
            // non-service row whose quantity is zero or negative.
            if (dgvInventory.CurrentRow.Cells["isService"].Value.ToString() == "False" && !(Convert.ToInt32(dgvInventory.CurrentRow.Cells["Qty"].Value) > 0))
            {
                General.ShowMessageBox("Stock not available", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                txtBarcode.Focus();
                return;
            }
            double ItemCount = 0;
            ItemCount = General.Val(dgvInventory.Rows[LastSelectedRowNumber].Cells["Qty"].Value);
            // The auto summary is turned off while the quantity and row amount change, recomputed
            // once when turned back on, then left off again before CalculateTotal runs.
            dgvInventory.ShowAutoSummary = false;
            dgvInventory.Rows[LastSelectedRowNumber].Cells["Qty"].Value = (ItemCount + 1).ToString();
            CalculateRowAmount(LastSelectedRowNumber);
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            CalculateTotal();
            txtBarcode.Focus();
            string S = "";
            // Builds the pole-display text from the new quantity; the quantity and grand total are
            // formatted without thousands separators.
            S = "INC:" + General.Val(dgvInventory.Rows[LastSelectedRowNumber].Cells["Qty"].Value.ToString()).ToString(General.GetNumericFormatWithoutComma());
            // Trailing zeros are trimmed once: text ending "000" loses three characters, for
            // example "INC:2.000" becomes "INC:2.", while text ending in a single "0" loses one,
            // for example "INC:2.50" becomes "INC:2.5".
            if (S.Substring(S.Length - 3, 3) == "000")
            {
                S = S.Substring(0, S.Length - 3);
            }
            else if (S.Substring(S.Length - 1, 1) == "0")
            {
                S = S.Substring(0, S.Length - 1);
            }
            S = S + @"/RS:" + General.Val(lblGrandTotal.Text).ToString(General.GetNumericFormatWithoutComma());
            // Above 20 characters the whole text is replaced by the row amount alone;
            // "INC:12.5/RS:123456.78" is 21 characters, so it would become "/AMT:" plus the row's
            // Amount.
            if (S.Length > 20)
            {
                S = @"/AMT:" + General.Val(dgvInventory.Rows[LastSelectedRowNumber].Cells["Amount"].Value.ToString()).ToString(General.GetNumericFormatWithoutComma());
            }
            General.ShowPoleDisplay(dgvInventory.Rows[LastSelectedRowNumber].Cells["ItemName"].Value.ToString(), S);
        }
        private void txtLedCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // Pressing Return in the party code box looks the party up by that code.
                LoadPartyDetailsToControls();
            }
        }
        private void LoadPartyDetailsToControls()
        {
            // The lookup is limited to the current branch, and the stored procedure receives the
            // code exactly as typed.
            object[,] Parameters = { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@LedCode", txtLedCode.Text } };
            DataSet dsPOS = ZenbeVia.DB.ExecuteQuery_SP("POSI_GetPartyDetailsFromPartyCode", Parameters);
            if (dsPOS.Tables.Count > 0)
            {
                try
                {
                    if (dsPOS.Tables[0].Rows.Count > 0)
                    {
                        cbParty.SelectedValue = dsPOS.Tables[0].Rows[0]["LedID"].ToString();
                        // The name, address and mobile fields are filled only when cbParty has a
                        // selected value after LedID is assigned; when no row comes back, nothing
                        // changes.
                        if (cbParty.SelectedValue != null)
                        {
                            txtPartyName.Text = dsPOS.Tables[0].Rows[0]["LedName"].ToString();
                            txtAddress.Text = dsPOS.Tables[0].Rows[0]["Address"].ToString();
                            txtMobileNo.Text = dsPOS.Tables[0].Rows[0]["MobileNo"].ToString();
                        }
                    }
                }
                catch (Exception ex)
                {

                }
            }
        }
        private void llbParty_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
        private void btnPosReturn_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales == true)
            {
                // IsAuthorised is cleared before the authorisation dialog, which receives this
                // form, so the return form opens only if it is true again once the dialog closes.
                IsAuthorised = false;
                string ActionName = "POSRETURN";
                frmAuthorisations frmAuthContol = new frmAuthorisations(this, ActionName, "A");
                frmAuthContol.ShowDialog();
                if (IsAuthorised == false) return;
                // The new instance runs in RETURN mode with this form's FORMTYPE and closes itself
                // after saving.
                var Newform = new frmPOSGlobal("RETURN", FORMTYPE, false);
                Newform.CloseAfterSave = true;
                Newform.BringToFront();
                Newform.Show();
            }
            else
            {
                var Newform = new frmPOSGlobal("RETURN", FORMTYPE, false);
                Newform.CloseAfterSave = true;
                Newform.BringToFront();
                Newform.Show();
            }
        }
   

        private void chkShowRateBeforeTax_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The checkbox state is saved as the text "True" or "False" on a single line,
                // overwriting the file; ShowRateBeforeTax reads it back.
                System.IO.StreamWriter w = new System.IO.StreamWriter(@"C:\BRITEREL\chkShowRateBeforeTax.txt");
                w.WriteLine(chkShowRateBeforeTax.Checked.ToString());
                w.Close();
            }
            catch (Exception ex)
            {
            }
        }
        private void ShowRateBeforeTax()
        {
            try
            {
                string text = "";
                System.IO.StreamReader sr = new System.IO.StreamReader(@"C:\BRITEREL\chkShowRateBeforeTax.txt");
                // Read the first line of text
                text = sr.ReadLine();
                // Close the stream
                sr.Close();
                // Convert.ToBoolean turns an empty file (ReadLine returns null) into false; a
                // missing file or unparseable text throws, and the checkbox keeps its current
                // state.
                chkShowRateBeforeTax.Checked = Convert.ToBoolean(text);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Switches the grid row to NewUnitID and reprices it from the unit control. Price-category
        /// and other-unit prices can then override the rates, and the row amount is recalculated at
        /// the end.
        /// </summary>
        private void LoadMultiUnitvalues(int NewUnitID, int RowIndex)
        {
            cbProductUnits.UnitID = NewUnitID;
            dgvInventory.Rows[RowIndex].Cells["UnitID"].Value = NewUnitID;
            dgvInventory.Rows[RowIndex].Cells["Unit"].Value = cbProductUnits.UnitName;
            double TaxPercentage = 0;
            double CESSPercent = 0;
            dgvInventory.Rows[RowIndex].Cells["NewRate"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
            dgvInventory.Rows[RowIndex].Cells["Rate"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
            dgvInventory.Rows[RowIndex].Cells["PurchaseRate"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
            dgvInventory.Rows[RowIndex].Cells["ProdMSP"].Value = cbProductUnits.GetProductStandardUnitMSP;
            // BaseQty is set to the row's current quantity times 1.
            dgvInventory.Rows[RowIndex].Cells["BaseQty"].Value = General.Val(dgvInventory.Rows[RowIndex].Cells["Qty"].Value.ToString()) * 1;
            TaxPercentage = General.Val(dgvInventory.Rows[RowIndex].Cells["ProductTaxPercent"].Value.ToString());
            // When rates include tax, Rate is rebuilt from the row's existing Rate1; with Rate1
            // 100 and tax 18, Rate becomes 118.
            if (TaxPercentage > 0 && !chkShowRateBeforeTax.Checked)
            {
                double _Price = 0;
                _Price = General.Val(dgvInventory.Rows[RowIndex].Cells["Rate1"].Value.ToString()) * (1 + TaxPercentage / 100);
                dgvInventory.Rows[RowIndex].Cells["Rate"].Value = _Price.ToString(General.GetNumericFormat());
            }
            // When rates are shown before tax, tax is taken out of NewRate; with NewRate 118 and
            // tax 18, it becomes 100.
            if (TaxPercentage > 0 && chkShowRateBeforeTax.Checked)
            {
                double _Price = 0;
                _Price = General.Val(dgvInventory.Rows[RowIndex].Cells["NewRate"].Value.ToString()) / (1 + TaxPercentage / 100);
                dgvInventory.Rows[RowIndex].Cells["NewRate"].Value = _Price.ToString(General.GetNumericFormat());
            }
            double _SalesPrice = 0;
            double _PurchasePrice = 0;
            // Both prices are looked up for the row's product, the selected price category and the
            // newly set UnitID.
            _SalesPrice = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.Rows[RowIndex].Cells["ProdID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.Rows[RowIndex].Cells["UnitID"].Value));
            _PurchasePrice = new IxdeNex.Masters.Products().GetProductPriceCategoryPurchasePrice(Convert.ToInt64(dgvInventory.Rows[RowIndex].Cells["ProdID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.Rows[RowIndex].Cells["UnitID"].Value));
            // A nonzero category sales price replaces Rate1 and NewRate, and the before-tax
            // division is applied again to the new value.
            if (_SalesPrice != 0)
            {
                dgvInventory.Rows[RowIndex].Cells["Rate1"].Value = _SalesPrice;
                dgvInventory.Rows[RowIndex].Cells["NewRate"].Value = _SalesPrice;
                if (TaxPercentage > 0 && chkShowRateBeforeTax.Checked)
                {
                    double _Price = 0;
                    _Price = General.Val(dgvInventory.Rows[RowIndex].Cells["Rate1"].Value.ToString()) / (1 + TaxPercentage / 100);
                    dgvInventory.Rows[RowIndex].Cells["NewRate"].Value = _Price.ToString(General.GetNumericFormat());
                }
            }
            else
            {
                // With no category price, the product's other-unit price is used only when it is
                // positive; otherwise the standard-unit prices set above remain.
                double _OtherUnitPrice = 0;
                _OtherUnitPrice = new IxdeNex.Masters.Products().GetProductOtherUnitPrice(Convert.ToInt64(dgvInventory.Rows[RowIndex].Cells["ProdID"].Value), Convert.ToInt32(dgvInventory.Rows[RowIndex].Cells["UnitID"].Value));
                if (_OtherUnitPrice > 0)
                {
                    dgvInventory.Rows[RowIndex].Cells["Rate1"].Value = _OtherUnitPrice;
                    dgvInventory.Rows[RowIndex].Cells["NewRate"].Value = _OtherUnitPrice;
                    if (TaxPercentage > 0 && chkShowRateBeforeTax.Checked)
                    {
                        double _Price = 0;
                        _Price = General.Val(dgvInventory.Rows[RowIndex].Cells["Rate1"].Value.ToString()) / (1 + TaxPercentage / 100);
                        dgvInventory.Rows[RowIndex].Cells["NewRate"].Value = _Price.ToString(General.GetNumericFormat());
                    }
                }
            }
            // A zero category purchase price leaves the standard-unit purchase rate in place.
            if (_PurchasePrice != 0)
            {
                dgvInventory.Rows[RowIndex].Cells["PurchaseRate"].Value = _PurchasePrice;
            }
            this.CalculateRowAmount(RowIndex);
        }
        private void dgvInventory_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1)
                {
                    // Double-clicking the Unit cell moves the row to the next unit reported by
                    // cbProductUnits for the row's batch and current unit. Nothing is repriced
                    // when that unit is the same one.
                    if (dgvInventory.Columns[e.ColumnIndex].Name == "Unit")
                    {
                        cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                        cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                        int NewUnitID = cbProductUnits.NextUnitID;
                        if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != NewUnitID)
                        {
                            LoadMultiUnitvalues(NewUnitID, e.RowIndex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        private void btnApplydiscountstoItems_Click(object sender, EventArgs e)
        {
            // When the password box is visible, the discount is applied only if the encrypted
            // password matches a dual-discount record for the branch. The box is cleared on
            // success.
            if (txtDiscAuthenticationPswd.Visible)
            {
                if (txtDiscAuthenticationPswd.Text == "")
                {
                    General.ShowMessageBox("Password Required", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    txtDiscAuthenticationPswd.Focus();
                    return;
                }
                object[,] Parameters = { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@AuthPassword", ZenbeVia.General.Encrypt(txtDiscAuthenticationPswd.Text) } };
                DataSet ds = new DataSet();
                ds = ZenbeVia.DB.ExecuteQuery_SP("POSI_Get_DualDiscountAuthenticationByBranchIDPassword", Parameters);
                // Indexes Tables[0] without checking the table count, unlike
                // LoadPartyDetailsToControls.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    txtDiscAuthenticationPswd.Text = "";
                }
                else
                {
                    General.ShowMessageBox("Invalid Username or Password", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    txtDiscAuthenticationPswd.Focus();
                    return;
                }
            }
            try
            {
                // FirstFreeRow is used as the number of filled rows, so the loop covers rows 0 up
                // to FirstFreeRow minus 1.
                int RowCount = 0; RowCount = dgvInventory.FirstFreeRow;
                double PnlDiscount = 0;
                double TotalAmount = 0; double RowAmount = 0; double RowDiscPercent = 0; double RowDiscAmount = 0; double RowDiscPercentNew = 0;
                PnlDiscount = General.Val(txtPnlDisc.Text);
                // A zero panel discount leaves the rows untouched. Otherwise the box is set to "0"
                // at once and to "0.00" after every row is done.
                if (PnlDiscount == 0) return;
                txtPnlDisc.Text = "0";
                // For this one DBID value the total comes from the ChargeAmount summary;
                // everywhere else it comes from Amount.
                if (General.DBID_VALUE.Trim() == "ZB14F2")
                {
                    TotalAmount = General.Val(dgvInventory.GetSummaryValue("ChargeAmount"));
                }
                else
                {
                    TotalAmount = General.Val(dgvInventory.GetSummaryValue("Amount"));
                }
                for (int I = 0; I < RowCount; I++)
                {
                    // Each row's share is measured from its PurchaseRate cell against that total.
                    // The three steps reduce to PnlDiscount / TotalAmount * 100, so every row with
                    // a nonzero rate gets the same percentage; with a total of 1000 and a discount
                    // of 50, a row rated 200 has a share of 20%, a discount of 10, and a
                    // percentage of 5.
                    RowAmount = General.Val(dgvInventory.Rows[I].Cells["PurchaseRate"].FormattedValue);
                    RowDiscPercent = (RowAmount / TotalAmount) * 100;
                    RowDiscAmount = (PnlDiscount * RowDiscPercent) / 100;
                    RowDiscPercentNew = (RowDiscAmount / RowAmount) * 100;
                    dgvInventory.Rows[I].Cells["DiscountPercentage"].Value = RowDiscPercentNew;
                    // The row amount is recalculated right after each new percentage is written,
                    // so each row reflects its discount before the next one is handled.
                    CalculateRowAmount(I);
                }
                txtPnlDisc.Text = "0.00";
            }
            catch (Exception ex)
            {
            }
        }
        private void btnLock_Click(object sender, EventArgs e)
        {
            JalroNia.General.frmlock frmlock = new JalroNia.General.frmlock();
            // Opens the lock form as a modal dialog, blocking this form until the dialog is
            // closed.
            frmlock.ShowDialog();
        }
        private void txtPrivilageCardNo_TextChanged(object sender, EventArgs e)
        {
        }
        private void btnFastMovingProduct_Click(object sender, EventArgs e)
        {
            if (isEdit) return;
            // A button with blank text is treated as empty, so only the focus and quantity reset
            // run. Otherwise its ButtonValue is loaded as a barcode.
            if (((ZenbeVia.Windows.Forms.Button)sender).Text != "")
            {
                txtBarcode.Text = ((ZenbeVia.Windows.Forms.Button)sender).ButtonValue;
                LoadProductDetailsByAutoBarcode(false, false);
            }
            txtBarcode.Focus();
            // The quantity box is reset to 1 after every press, including presses on empty
            // buttons.
            txtQty.Text = "1";
        }
        private void ClearFastMoovingProductList()
        {
            // Blanks both the caption and the ButtonValue on all twelve buttons, so
            // btnFastMovingProduct_Click treats each one as empty.
            btnProduct1.Text = btnProduct1.ButtonValue = "";
            btnProduct2.Text = btnProduct2.ButtonValue = "";
            btnProduct3.Text = btnProduct3.ButtonValue = "";
            btnProduct4.Text = btnProduct4.ButtonValue = "";
            btnProduct5.Text = btnProduct5.ButtonValue = "";
            btnProduct6.Text = btnProduct6.ButtonValue = "";
            btnProduct7.Text = btnProduct7.ButtonValue = "";
            btnProduct8.Text = btnProduct8.ButtonValue = "";
            btnProduct9.Text = btnProduct9.ButtonValue = "";
            btnProduct10.Text = btnProduct10.ButtonValue = "";
            btnProduct11.Text = btnProduct11.ButtonValue = "";
            btnProduct12.Text = btnProduct12.ButtonValue = "";
        }

    }
}
