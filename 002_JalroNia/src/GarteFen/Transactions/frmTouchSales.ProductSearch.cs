/*
 * Handles the touch-sales form's actions for pending orders, in-grid price changes,
 * search-as-you-type, and adding items by product code or weighing-scale barcode. A code typed
 * into txtPCode and confirmed with Enter goes to LoadProductsFromCode. That method tries these
 * lookups in order against dtProductsAll's DefaultView: product name, exact code, pCode match,
 * pCode prefix, and finally a decoded scale barcode from GetWeighingScaleDetails. A match is added
 * through AddUpdateGrid. Results go back to callers through form fields such as IsCodeExists,
 * ItemAddedUpdate, IsRateZero and LastSelectedGroupID rather than return values.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPrintingLinks;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Services;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Input;
using System.Xml.Serialization;
using ZenbeVia.Windows;
using System.Media;
using System.Net.Http.Headers;
using static GarteFen.Transactions.frmTouchSales;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using System.Net.Http;
using System.Diagnostics.CodeAnalysis;
using System.Web.UI.WebControls;
using System.Diagnostics.Eventing.Reader;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPivotGrid;
using System.Windows.Media.Animation;
using System.Web.WebSockets;
using Menu = System.Windows.Forms.Menu;
using DevExpress.XtraBars;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using IxdeNex.Masters;

namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        #region "    Methods  "
        private void btnOrderPending_Click(object sender, System.EventArgs e)
        {
            // When the form is restricted to direct billing and has finished loading, the
            // pending-order lookup is refused before any state is touched.
            if (OnlyDirectBilling && PageLoaded)
            {
                General.ShowMessageBox("You Have Selected Only Direct Billing.If You Want To Generate All Kind Of Sales, Uncheck Direct Billing", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            // Both flags are cleared before the dialog opens and read after it closes, so only
            // values set while the lookup dialog was open (it receives this form through
            // objTouchSales) decide what happens next.
            _LoadSettlement = "";
            _AddItems_Clicked = "";
            // Convert.ToInt32 turns a null SelectedValue into 0, so no selected waiter is
            // remembered as 0.
            LastSelectedWaiterID = Convert.ToInt32(cbwaiter.SelectedValue);
            // ShowGroupCategory picks which of the two lookup dialogs is used; both are modal and
            // wired to this form the same way.
            if (ShowGroupCategory)
            {
                frmOrderLookup2 objOrderLookUp = new GarteFen.Transactions.frmOrderLookup2();
                objOrderLookUp.objTouchSales = this;
                objOrderLookUp.ShowDialog();
            }
            else
            {
                frmOrderLookup objOrderLookUp = new frmOrderLookup();
                objOrderLookUp.objTouchSales = this;
                objOrderLookUp.ShowDialog();
            }
            // Settlement runs before the add-items branch, so a dialog that sets both flags
            // settles the bill first and then starts a fresh TFA voucher.
            if (_LoadSettlement == "Yes")
            {
                SettleBill();
            }
            if (_AddItems_Clicked == "Yes")
            {
                // Adding items starts a new entry: the grid is emptied, the voucher type is forced
                // to TFA and the form leaves edit mode.
                this.dgvItems.ClearGridView();

                VOUCHERTYPE = "TFA";
                dtMasterIDsToInactive = null;
                btnSave.Enabled = true;

                isEdit = false;
                // The fixed colour is assigned first, then overwritten from the theme when one is
                // loaded; the current colour is passed as ConvertHexToColor's second argument.
                btnBilling.BackColor = btnOrder.BackColor = btnOrderPending.BackColor = btnSettlement.BackColor = Color.FromArgb(97, 5, 54);
                if (RPOStheme != null)
                {
                    btnBilling.BackColor = btnOrder.BackColor = btnOrderPending.BackColor = btnSettlement.BackColor = General.ConvertHexToColor(RPOStheme.bottomButtonsTheme.backColor, btnBilling.BackColor);
                    btnOrder.ForeColor = General.ConvertHexToColor(RPOStheme.bottomButtonsTheme.selectedFontColor, btnOrder.ForeColor);
                }
                IsbtnBillingActive = false;

                ClearAmountSummaryValues();
                // The voucher number is fetched only after VOUCHERTYPE is set, because it is
                // requested for that type.
                GetNextVrNo(VOUCHERTYPE);
                txtPCode.Focus();

                // For home delivery, the delivery charge box is always filled from
                // Delivery_Charge_Amt. For the one branch code checked here, that amount is first
                // replaced by the last charge recorded for the entered mobile number, but only
                // when that charge is above zero.
                if (cbEatType.Text == ZenbeVia.Entities.EatingType.HomeDelivery.ToString())
                {
                    if (General.DBID_VALUE == General.BranchERP_Codes.D_RALDATRO)
                    {
                        ShowDeliveryCharge();
                        Double d_Charge = General.GetLastChargedDeliveryCharge(txtMobileNo.Text);
                        if (d_Charge > 0) Delivery_Charge_Amt = d_Charge;
                    }
                    txtAdAmt1TbBill.Text = Delivery_Charge_Amt.ToString();
                }


            }
        }

        private void btnMore_Click(object sender, System.EventArgs e)
        {
        }

        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            // The form is repainted, then settings are reloaded and focus returns to the code box
            // for the next scan.
            Refresh();
            LoadSettings();
            txtPCode.Focus();
        }

        private void RefreshProductList()
        {
            // A LastSelectedGroupID of 0 means no group is selected, so the whole product list is
            // loaded instead of one group's list.
            if (LastSelectedGroupID == 0)
            {
                LoadProductList();
            }
            else
            {
                LoadProductList((int)LastSelectedGroupID);
            }
            LoadProducts();
        }

        private void btnChangePrice_Click(object sender, System.EventArgs e)
        {
            // Price edits are ignored while the payment panel is shown.
            if (this.pnlPayment.Visible) return;
            // txtPrice.Tag holds the reference price. Lowering the price below it needs the
            // supervisor password, but only when a password is configured and the reference is
            // positive. Example: Tag 100 and new price 90 triggers the check, while a Tag of 0
            // never does.
            if (ZenbeVia.General.Val(txtPrice.Text) < ZenbeVia.General.Val(txtPrice.Tag) && ZenbeVia.General.Val(txtPrice.Tag) > 0)
            {
                if (AccountsSettings.SupervisorPassword != "" && txtSupervisorPassword.Text != AccountsSettings.SupervisorPassword)
                {
                    ZenbeVia.General.ShowMessageBox("You Cannot Change The Rate As You Do Not Have Supervisor Priveleges", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }

            }
            try
            {

                // If no row is current this throws, and the empty catch below ends the method with
                // nothing changed.
                int iRowIndex = this.dgvItems.CurrentRow.Index;
                // With ShowRateBeforeTax the entered price is the tax-inclusive Rate and
                // RateWithoutTax is derived by dividing. Example: 118 with a Tax cell of 18 gives
                // 118 / 1.18 = 100.
                if (InventorySettings.ShowRateBeforeTax)
                {
                    this.dgvItems.CurrentRow.Cells["Rate"].Value = txtPrice.Text;
                    // Prefixing "0" makes an empty or null Tax cell parse as 0, while "18" becomes
                    // "018", which is still 18.
                    var rateWithoutTax = Convert.ToDouble("0" + this.dgvItems.Rows[iRowIndex].Cells["Tax"].Value?.ToString());
                    var rateExcludingTax = ZenbeVia.General.Val(this.txtPrice.Text) / (1 + rateWithoutTax / 100);
                    this.dgvItems.CurrentRow.Cells["RateWithoutTax"].Value = rateExcludingTax;
                }
                else
                {
                    // Otherwise the entered price is the pre-tax rate and Rate is derived by
                    // multiplying. Example: 100 with tax 18 gives 100 × 1.18 = 118.
                    this.dgvItems.CurrentRow.Cells["RateWithoutTax"].Value = txtPrice.Text;
                    var rateWithoutTax = Convert.ToDouble("0" + this.dgvItems.Rows[iRowIndex].Cells["Tax"].Value?.ToString());
                    var rateIncludingTax = ZenbeVia.General.Val(txtPrice.Text) * (1 + rateWithoutTax / 100);
                    this.dgvItems.CurrentRow.Cells["Rate"].Value = rateIncludingTax;
                }
                this.dgvItems.CurrentRow.Cells["QtyDisplay"].Value = txtQty.Text;
                this.dgvItems.CurrentRow.Cells["Description"].Value = txtDescription.Text;

                // The line totals are recomputed from the row's Qty and Price cells, not from the
                // Rate just written. VAT here holds the net amount (quantity × price), and CESS
                // holds the tax on it.
                double dQty = Convert.ToDouble("0" + this.dgvItems.Rows[iRowIndex].Cells["Qty"].Value?.ToString());
                double dTax = Convert.ToDouble("0" + this.dgvItems.Rows[iRowIndex].Cells["Tax"].Value?.ToString());
                double dPrice = Convert.ToDouble("0" + this.dgvItems.Rows[iRowIndex].Cells["Price"].Value?.ToString());
                double VAT = 0;
                double CESS = 0;
                VAT = dQty * dPrice;

                // Tax is added only for a VAT form type or when taxes are maintained globally.
                // Example: qty 2, price 50 and tax 5 give VAT 100, CESS 5 and Amount 105; without
                // taxes the Amount is 100.
                if (FORMTYPE == "VAT" || ZenbeVia.Settings.MainSettings.MaintainTaxes)
                {
                    CESS = VAT * (dTax) / 100;
                }
                else
                {
                    CESS = 0;
                }
                double Amount = VAT + CESS;

                this.dgvItems.Rows[iRowIndex].Cells["VAT"].Value = VAT;
                this.dgvItems.Rows[iRowIndex].Cells["CESS"].Value = CESS;
                this.dgvItems.Rows[iRowIndex].Cells["Amount"].Value = Amount.ToString(ZenbeVia.General.GetNumericFormat());

                // The quantity panel closes and the grid summary is rebuilt before CalculateTotal,
                // so the totals use the updated row.
                this.pnlQty.Visible = false;
                this.dgvItems.CalculateAutoSummary();
                CalculateTotal();

                // The password is cleared after each use, so every later price decrease must be
                // authorised again.
                txtSupervisorPassword.Text = "";

                // All description checkboxes and the description search are reset, so the next
                // item does not inherit this selection.
                for (int i = 0; i < dgvDescription2.Rows.Count; i++)
                {
                    dgvDescription2.Rows[i].Cells["CheckBox"].Value = false;
                }
                txtSearchDescription2.Text = "";
            }
            catch (Exception)
            {
            }
        }

        private void txtSearchProducts_TextChanged(object sender, System.EventArgs e)
        {
            // Re-filtering cost grows with the catalogue size, so a larger catalogue needs more
            // typed characters before the view refreshes. An empty box with more than 500 products
            // never refreshes.
            if (txtSearchProducts.Text == "" && dtProductsAll.Rows.Count > 500) return;
            // Thresholds: under 300 products any change refreshes; under 500 at least 1 character
            // is needed; under 900 at least 2; under 1200 at least 3; otherwise at least 4.
            // Example: with 1000 products, "ab" does nothing and "abc" refreshes.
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
            txtSearchProducts.Focus();
        }
        private void btnClearSearch_Click(object sender, System.EventArgs e)
        {
            // All entry boxes of the code-entry path are emptied together so a half-entered
            // quantity or rate is not applied to the next scan.
            txtSearchProducts.Text = "";
            txtPCode.Text = txtQtyCode.Text = txtRateCode.Text = txtOpenProduct.Text = "";
            txtPCode.Focus();
        }

        private void txtPCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // A blank code is ignored. Both result flags are reset before the lookup, so they
                // only reflect this scan.
                if (txtPCode.Text.Trim().Length > 0)
                {
                    string barcode = txtPCode.Text;
                    IsCodeExists = false;
                    ItemAddedUpdate = false;
                    // IsHitFromCOde is true here, so an exact code match only fills the product
                    // and rate fields and returns without adding, letting the cashier type a
                    // quantity next.
                    LoadProductsFromCode(false, true, "");

                    // A found code moves focus to the quantity box. If the item was already added,
                    // the next check puts focus back on the code box for the next scan.
                    if (IsCodeExists && txtPCode.Text.Length > 0)
                    {
                        this.txtQtyCode.Focus();
                        e.Handled = true;
                    }
                    if (ItemAddedUpdate) this.txtPCode.Focus();
                }
            }
        }

        /// <summary>
        /// Callers pass the scanned text as WHBarcode and receive the product code in Barcode. A
        /// scale-decoded quantity or price comes back through WeighQty and WeighingPrice. Barcode
        /// is left as passed when no pattern matches, and it is emptied when the weight is flagged
        /// wrong or the product is not a scale item.
        /// </summary>
        private void GetWeighingScaleDetails(ref string Barcode, ref string WHBarcode, ref Double WeighingPrice, ref double WeighQty)
        {
            // WrongWeight is reset here and read after each quantity decode, so a flag left from
            // an earlier scan cannot reject this one.
            WrongWeight = false;
            // For 13-character codes, the configured barcode type decides the decoding: Weight
            // decodes a quantity; Price decodes a price, with the quantity defaulting to 1 when 0.
            // The prefix rules further down apply only when the setting is none of the four types
            // checked here.
            if (WHBarcode.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == ZenbeVia.Settings.InventorySettingsBarcodeType.Weight)
            {
                ZenbeVia.General.GetQtyAndBarcodeWhegingBarcode(ref WHBarcode, ref WeighQty, true);
                if (WrongWeight)
                {
                    Barcode = "";
                    return;
                }
                Barcode = ZenbeVia.General.Val(WHBarcode).ToString();
            }
            else if (WHBarcode.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == InventorySettingsBarcodeType.Price)
            {
                ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref WHBarcode, ref WeighingPrice, true, ref WeighQty);
                if (WeighQty == 0) WeighQty = 1;
                Barcode = ZenbeVia.General.Val(WHBarcode).ToString();
            }
            else if (WHBarcode.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == InventorySettingsBarcodeType.Mix)
            {
                int barcodetype = 0;
                try
                {
                    // In Mix mode the first digit picks the decoding: 0–5 means weight and 6–9
                    // means price. A non-digit first character makes the conversion throw, leaving
                    // 0, so it is treated as weight.
                    barcodetype = Convert.ToInt32(WHBarcode.Substring(0, 1));
                }
                catch (Exception)
                {
                }
                if (barcodetype >= 0 && barcodetype < 6)
                {
                    ZenbeVia.General.GetQtyAndBarcodeWhegingBarcode(ref WHBarcode, ref WeighQty, true);
                    if (WrongWeight)
                    {
                        Barcode = "";
                        return;
                    }
                    Barcode = ZenbeVia.General.Val(WHBarcode).ToString();
                }
                else if (barcodetype >= 6 && barcodetype < 10)
                {
                    ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref WHBarcode, ref WeighingPrice, true, ref WeighQty);
                    if (WeighQty == 0) WeighQty = 1;
                    Barcode = ZenbeVia.General.Val(WHBarcode).ToString();
                }
            }
            else if (WHBarcode.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == InventorySettingsBarcodeType.FenvinoPriceWeighingBarcode)
            {
                ZenbeVia.General.GetPriceAndBarcodeWeighingBarcodeWithoutStartBit(ref WHBarcode, ref WeighingPrice, true, ref WeighQty);
                if (WeighQty == 0) WeighQty = 1;
                Barcode = ZenbeVia.General.Val(WHBarcode).ToString();
            }
            else if (WHBarcode.Length == 13 && WHBarcode.Substring(0, 2) == "22")
            {
                ZenbeVia.General.GetQtyAndBarcodeWhegingBarcode(ref WHBarcode, ref WeighQty, false);
                Barcode = ZenbeVia.General.Val(WHBarcode).ToString();
            }
            else if (WHBarcode.Length == 13 && WHBarcode.Substring(0, 1) == "2")
            {
                ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref WHBarcode, ref WeighingPrice, false, ref WeighQty);
                if (WeighQty == 0) WeighQty = 1;
                Barcode = ZenbeVia.General.Val(WHBarcode).ToString();
            }
            // A separate check for 14-character and longer codes. In the price cases ("20"
            // prefix), Barcode receives the decoded WHBarcode as is, without the Val conversion
            // used above.
            if (WHBarcode.Length == 14 && WHBarcode.Substring(0, 3) == "220")
            {
                ZenbeVia.General.GetQtyAndBarcodeWhegingBarcode(ref WHBarcode, ref WeighQty, false);
                Barcode = ZenbeVia.General.Val(WHBarcode).ToString();
            }
            else if (WHBarcode.Length == 14 && WHBarcode.Substring(0, 2) == "20")
            {
                ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref WHBarcode, ref WeighingPrice, false, ref WeighQty);
                if (WeighQty == 0) WeighQty = 1;
                Barcode = WHBarcode;
            }
            else if (WHBarcode.Length > 14 && WHBarcode.Substring(0, 2) == "20")
            {
                ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref WHBarcode, ref WeighingPrice, false, ref WeighQty);
                if (WeighQty == 0) WeighQty = 1;
                Barcode = WHBarcode;
            }
            IxdeNex.Masters.Products ProductsErp = new IxdeNex.Masters.Products();
            // The decoded code is looked up in the database, independent of the in-memory product
            // table, only to apply the scale-item restriction below.
            DataView dvProductList = ProductsErp.GetProductsForSalesTransactionsByCode(Barcode, "", 1, VOUCHERTYPE, false).DefaultView;
            DataTable dtProducts = dvProductList.ToTable();

            // When only scale-marked products may be scanned and exactly one product matches, a
            // product not marked as a scale item is rejected by emptying Barcode, so the caller
            // stops. A beep file from the working directory is played, and a playback failure is
            // ignored.
            if (ZenbeVia.Settings.InventorySettings.AllowOnlyScanProductMarkedAsWeighingScaleItems && dtProducts.Rows.Count == 1)
            {
                if (!Convert.ToBoolean(dtProducts.Rows[0]["IsWeighingScaleProduct"].ToString()))
                {
                    Barcode = "";

                    try
                    {
                        SoundPlayer sp = new SoundPlayer(System.Environment.CurrentDirectory.ToString() + @"\beep error.wav");
                        sp.Play();
                    }
                    catch (Exception)
                    {
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// ProductName, when given, looks up by exact name and only fills the combo fields.
        /// IsHitFromCOde stops after an exact code match. isOpenProduct is passed through to
        /// AddUpdateGrid. Every exception is swallowed, so a failed lookup simply adds nothing.
        /// </summary>
        private void LoadProductsFromCode(bool isOpenProduct = false, bool IsHitFromCOde = false, string ProductName = "")
        {
            try
            {
                Double Qty = 0, WeighingPrice = 0;
                string strFilter = "";
                // Nothing can be added while the item grid is disabled.
                if (!dgvItems.Enabled) return;
                // With HoldSummaryUntilNextBill, the previous bill's summary stays visible until
                // the next item is scanned, and it is cleared here.
                if (HoldSummaryUntilNextBill)
                {
                    ClearAmountSummaryValues();
                }
                double rate = 0;
                string code = txtCode2.Text;
                // In combo mode the code comes from txtCode2. Otherwise it comes from txtPCode,
                // and a manually typed rate from txtRateCode is captured as the rate override.
                if (ComboModelProductSearch)
                {
                    code = txtCode2.Text;
                }
                else
                {
                    code = txtPCode.Text;
                    rate = ZenbeVia.General.Val(txtRateCode.Text);
                }
                strFilter = code;
                Double pPrice = 0;
                // Filters are set on dtProductsAll's DefaultView itself, so the last filter
                // applied here remains on that view after the method returns.
                DataView dv = this.dtProductsAll.DefaultView;
                DataTable dtproducts = new DataTable();

                string hitfrom = "";
                if (ProductName != "")
                {
                    // A name match fills the code, rate and group, focuses the quantity box and
                    // returns without adding. A positive price-category price replaces the plain
                    // sales price.
                    dv.RowFilter = "ProductName = '" + ProductName?.Replace("'", "''") + "'";
                    dtproducts = dv.ToTable();
                    hitfrom = "PRODUCT";
                    if (dtproducts.Rows.Count > 0)
                    {
                        txtCode2.Text = dtproducts.Rows[0]["Code"].ToString();
                        LastSelectedGroupID = Convert.ToInt32(dtproducts.Rows[0]["xGroup"].ToString());
                        txtRate2.Text = ZenbeVia.General.Val(dtproducts.Rows[0]["SalesPrice"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                        pPrice = GetProductPriceCategorySalesPrice(Convert.ToInt64(dtproducts.Rows[0]["ProductsMasterID"].ToString()), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dtproducts.Rows[0]["VATCode"]));
                        if (pPrice > 0)
                        {
                            txtRate2.Text = pPrice.ToString(ZenbeVia.General.GetNumericFormat());
                        }
                        this.txtQty2.Focus();
                        IsCodeExists = true;
                        return;
                    }
                }

                if (dtproducts.Rows.Count == 0)
                {
                    // An exact code match fills the product name and rate the same way. Whether
                    // the item is also added depends on IsHitFromCOde below.
                    dv.RowFilter = "code = '" + strFilter.Replace("'", "''") + "' ";
                    dtproducts = dv.ToTable();
                    hitfrom = "CODE";
                    if (dtproducts.Rows.Count > 0)
                    {
                        txtProduct.Text = dtproducts.Rows[0]["ProductName"].ToString();
                        txtRate2.Text = ZenbeVia.General.Val(dtproducts.Rows[0]["SalesPrice"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                        pPrice = GetProductPriceCategorySalesPrice(Convert.ToInt64(dtproducts.Rows[0]["ProductsMasterID"].ToString()), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dtproducts.Rows[0]["VATCode"]));
                        if (pPrice > 0)
                        {
                            txtRate2.Text = pPrice.ToString(ZenbeVia.General.GetNumericFormat());
                        }
                        IsCodeExists = true;
                        LastSelectedGroupID = Convert.ToInt32(dtproducts.Rows[0]["xGroup"].ToString());

                    }
                }
                if (IsHitFromCOde)
                {
                    // For scans from the code box, an exact code match stops here, leaving the
                    // fields filled for quantity entry.
                    if (dtproducts.Rows.Count > 0) return;
                }
                if (dtproducts.Rows.Count == 0)
                {
                    try
                    {
                        // A LIKE without a wildcard matches pCode exactly. When nothing matches,
                        // Rows[0] throws and the catch moves on to the next attempt with
                        // dtproducts still empty.
                        dv.RowFilter = "pCode like '" + strFilter.Replace("'", "''") + "'";
                        dtproducts = dv.ToTable();
                        hitfrom = "PRODUCTCODE";
                        LastSelectedGroupID = Convert.ToInt32(dtproducts.Rows[0]["xGroup"].ToString());
                    }
                    catch (Exception)
                    {
                    }
                }
                if (dtproducts.Rows.Count == 0)
                {
                    try
                    {
                        // Prefix match: code "12" finds pCode "123". When several rows match, the
                        // first one is used.
                        dv.RowFilter = "pCode like '" + strFilter.Replace("'", "''") + "%'";
                        dtproducts = dv.ToTable();

                        hitfrom = "PRODUCTCODE";
                        LastSelectedGroupID = Convert.ToInt32(dtproducts.Rows[0]["xGroup"].ToString());
                    }

                    catch (Exception)
                    {
                    }
                }
                if (dtproducts.Rows.Count == 0)
                {
                    try
                    {
                        string WHBarcode = "";
                        // The code is tried as a weighing-scale barcode as a last resort. An empty
                        // result (rejected, no pattern, or wrong weight) ends the method without
                        // adding anything.
                        this.GetWeighingScaleDetails(ref WHBarcode, ref strFilter, ref WeighingPrice, ref Qty);
                        if (WHBarcode == "")
                        {
                            return;
                        }
                        dv.RowFilter = "PCode like '" + WHBarcode + "'";
                        dtproducts = dv.ToTable();
                        hitfrom = "CODE";
                        LastSelectedGroupID = Convert.ToInt32(dtproducts.Rows[0]["xGroup"].ToString());
                    }
                    catch (Exception)
                    {
                    }
                }
                if (dtproducts.Rows.Count > 0)
                {
                    LastSelectedGroupID = Convert.ToInt32(dtproducts.Rows[0]["xGroup"].ToString());
                    // Only rows whose Hidden value is 0 are added; any other value shows the
                    // disabled-item message.
                    if (Convert.ToInt32(dtproducts.Rows[0]["Hidden"].ToString()) == 0)
                    {

                        DataTable dtProduct = GetProductDetails(Convert.ToInt32(dtproducts.Rows[0]["CODE"].ToString()));

                        double Quantity = 1;
                        IsCodeExists = true;
                        // When the product has no sales price and no rate was typed, focus goes to
                        // the rate box and IsRateZero is set. The method then returns so the
                        // cashier can enter a price and scan again.
                        if (!ComboModelProductSearch && ZenbeVia.General.Val(dtproducts.Rows[0]["SalesPrice"].ToString()) == 0 && (ZenbeVia.General.Val(txtRateCode.Text) == 0))
                        {
                            txtRateCode.Focus();
                            IsRateZero = true;
                            return;
                        }
                        if (ComboModelProductSearch && ZenbeVia.General.Val(dtproducts.Rows[0]["SalesPrice"].ToString()) == 0 && ZenbeVia.General.Val(txtRate2.Text) == 0)
                        {
                            txtRate2.Focus();
                            IsRateZero = true;
                            return;
                        }
                        if (ComboModelProductSearch)
                        {
                            // The "0" prefix makes an empty quantity box parse as 0, which then
                            // becomes 1. A quantity decoded from a scale barcode overrides the
                            // typed one, and a decoded price overrides the rate.
                            Quantity = Convert.ToDouble("0" + this.txtQty2.Text);
                        }
                        else
                        {
                            Quantity = Convert.ToDouble("0" + this.txtQtyCode.Text);
                        }
                        if (Quantity == 0) Quantity = 1;
                        if (Qty != 0) Quantity = Qty;
                        if (WeighingPrice != 0) rate = WeighingPrice;
                        if (ComboModelProductSearch) txtProduct.Text = dtProduct.Rows[0]["ProductName"].ToString();
                        // After adding, every entry box is cleared and focus returns to the box
                        // for the active search mode. ItemAddedUpdate tells the caller an item was
                        // added.
                        AddUpdateGrid(dtProduct, Quantity, isOpenProduct, rate, WeighingPrice);
                        txtPCode.Text = "";
                        txtCode2.Text = "";
                        txtProduct.Text = "";
                        txtQty2.Text = txtQtyCode.Text = "";
                        txtRate2.Text = txtRateCode.Text = "";
                        if (ComboModelProductSearch)
                        {
                            txtProduct.Focus();
                        }
                        else
                        {
                            txtPCode.Focus();
                        }
                        ItemAddedUpdate = true;
                        IsRateZero = false;

                    }
                    else
                    {
                        ZenbeVia.General.ShowMessageBox("Sorry, This Item Is Disabled In The System.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion


    }
}
