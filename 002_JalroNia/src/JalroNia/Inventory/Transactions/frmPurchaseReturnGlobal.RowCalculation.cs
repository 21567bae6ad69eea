/*
 * Holds the purchase return form's grid-row arithmetic and the routines that reset the form for a
 * new voucher. ClearControls puts every header field, total and the grid back to defaults, then
 * calls setwarehouse to choose a warehouse and, when asked, GetNextVrNo. CalculateRowAmount reads
 * one row's rate, quantity, discount and tax cells, writes the derived amounts back into that row,
 * then refreshes the grid summaries and calls CalculateTotal. CreateBatch saves a product batch
 * for each filled row that lacks one. GetDiscountVatAmount treats the bill discount as
 * tax-inclusive and estimates the VAT inside it.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using IxdeNex.Transaction;
using ZenbeVia;
using System.Net.NetworkInformation;
using DevExpress.XtraReports.UI;
using IxdeNex.Masters;
using IxdeNex.Reports;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using ZenleTo;
using DevExpress.XtraGrid.Localization;
using JalroNia;
using DevExpress.XtraReports.UserDesigner;
using Newtonsoft.Json;
using DevExpress.XtraGrid;
using System.Runtime.CompilerServices;
using System.Linq.Expressions;
using DevExpress.XtraBars;
using System.Security.Policy;
using System.Security.RightsManagement;
using System.ComponentModel.DataAnnotations;
using System.Windows.Controls;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseReturnGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Resets the form to an empty voucher. Passing LoadNextVrNo as false skips fetching the
        /// next voucher number, so the number field is left empty until something else fills it.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true)
        {
            UndoEditMode();
            AllowStockUpdate = true;
            InvTransMasterID = 0;
            PDTInvTransMasterID = 0;
            GRRInvTransMasterID = 0;

            this.txtRefNo.Text = "";
            this.txtPIRefNo.Text = "";
            lblTotTax.EditValue = "0.00";
            if (LoadNextVrNo)
                txtGRRno.Text = "";
            this.cbCostCentre.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCostCenterID;
            cbCreditAccount.SelectedValue = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseReturnAccount);

            // A preset cost centre overrides the default chosen just above and locks the combo, so
            // the user cannot pick another one.
            if (ZenbeVia.General.PRESET_COSTCENTER_ID > 0)
            {
                this.cbCostCentre.SelectedValue = ZenbeVia.General.PRESET_COSTCENTER_ID;
                this.cbCostCentre.Enabled = false;
            }
            this.cbParty.Enabled = true;
            this.isInvokingTrans = false;
            this.dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            this.txtPartyName.Text = "";
            this.txtAddress.Text = "";
            this.Address2 = this.Address3 = "";
            this.txtMobileNo.Text = "";
            this.txtVatNumber.Text = "";
            this.txtGRRno.Clear();
            IsCreatedFromNewVoucher = false;
            this.CbSupplyType.SelectedIndex = 0;
            cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
            Msg = "";

            // CUSTOMER_TYPE first copies whatever the label shows. When KSA e-invoicing is kept,
            // the label and the field are both forced to the B2B constant.
            CUSTOMER_TYPE = lblCustomerType.Text;  //default for normal
            if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
            {
                this.lblCustomerType.Text = this.CUSTOMER_TYPE = HtmlGenerator_for_EInvoice_QRCode.QRCodeConstants.B2B;
            }

            dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
            this.txtRemarks.Text = "";
            this.txtBillDiscount.Text = this.txtNetAmount.Text = this.lblTotTax.Text
                = this.txtAdditionalAmount.Text = this.txtRoundAmt.Text
                = lblGrandTotal.Text = "0.00";
            lblGrandTotal.Text = "0.00";
            this.txtCashRcvd.Text = "0.00";
            if (LoadNextVrNo)
                GetNextVrNo();
            GuId_Transaction = "";

            PartyAccTransDetailID = 0;
            PartyCashRcvdTransDetailID = 0;
            OldLedgerID = 0;
            DsBillWiseTrans = null;

            dgvInventory.ClearGridView();

            // This needs the cleared grid to still have a row 0. The focus goes to the first
            // column the user can write in, so typing can start on that row.
            this.dgvInventory.CurrentCell = this.dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];

            // Blanks the InvTransDetailsID cell on every row. An exception stops the loop with no
            // message, and the rows already blanked stay blank.
            try
            {
                for (int i = 0; i < this.dgvInventory.Rows.Count; i++)
                {
                    this.dgvInventory.Rows[i].Cells["InvTransDetailsID"].Value = "";
                }
            }
            catch (Exception ex) { }

            this.txtDespatchNo.Text = "";
            this.dtpDespatch.Value = ZenbeVia.General.SoftwareDate;
            cbDriver.SelectedIndex = -1;

            this.txtOrderNo.Text = "";
            this.dtpOrder.Value = ZenbeVia.General.SoftwareDate;

            this.txtQuotationNo.Text = "";
            this.dtpQuotation.Value = ZenbeVia.General.SoftwareDate;

            this.txtPINo.Text = "0";
            this.dtpPurchase.Value = ZenbeVia.General.SoftwareDate;

            this.txtDeliveryNo.Text = "0";
            this.dtpDelivery.Value = ZenbeVia.General.SoftwareDate;

            dtpRefDate.Value = ZenbeVia.General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;
            txtGatePassNo.Text = "";

            txtDueDays.Text = "";
            dtpDueDate.Value = ZenbeVia.General.SoftwareDate;

            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = "0";
            setwarehouse();

            // Save, edit, delete and print are switched off before EnableControls runs, and then
            // the grid focus and the edit flags are reset.
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            EnableControls();

            this.dgvInventory.CurrentCell = this.dgvInventory[this.dgvInventory.FirstVisibleWritableColumnIndex, 0];
            this.isEdit = false;
            this.IsRowEdit = false;

            chkDummyBill.Checked = false;
        }

        /// <summary>
        /// Chooses the warehouse in order of priority. A preset warehouse wins and locks the combo.
        /// Otherwise, unless the business type is "OTHER", a counter warehouse is used when sales
        /// counters are allowed and its ID is above zero, else the default warehouse. With type
        /// "OTHER" the current selection is left as it is.
        /// </summary>
        private void setwarehouse()
        {
            if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                this.cbWarehouse.Enabled = false;
            }
            else
            {
                if (ZenbeVia.Settings.MainSettings.BusinessType != "OTHER")
                {
                    if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                        // The counter warehouse is locked only for the COMPONENT_CLUB database.
                        // Everywhere else it stays editable.
                        if (ZenbeVia.General.DBID_VALUE.Trim() == ConstantsAndTypes.General.COMPONENT_CLUB)
                        {
                            this.cbWarehouse.Enabled = false;
                        }
                    }
                    else
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                    }
                }
            }
        }

        /// <summary>
        /// Saves a batch for each grid row that has a product but no ProductBatchID. The loop skips
        /// the last grid row and stops at the first row with an empty ProductID. Any exception ends
        /// the loop silently, so later rows are left without a batch.
        /// </summary>
        private void CreateBatch()
        {
            try
            {
                for (int i = 0; i < dgvInventory.Rows.Count - 1; i++)
                {
                    if (dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString() == "") break;
                    if (dgvInventory.Rows[i].Cells["ProductBatchID"].FormattedValue.ToString() == "")
                    {
                        IxdeNex.Masters.Products objProduct = new IxdeNex.Masters.Products();
                        objProduct.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value);
                        objProduct.StdPurchasePrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Rate"].FormattedValue);
                        objProduct.StdSalesPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["StandardRate"].FormattedValue);
                        objProduct.BrandID = Convert.ToInt64(dgvInventory.Rows[i].Cells["BrandID"].Value);
                        // The new batch gets fixed dates: made ten years before today, expiring
                        // fifteen years after today, and opened today.
                        objProduct.MfgDate = System.DateTime.Today.AddYears(-10);
                        objProduct.ExpiryDate = System.DateTime.Today.AddYears(15);
                        objProduct.OpeningDate = System.DateTime.Today;
                        objProduct.WarrantyPeriod = "";
                        objProduct.PartNumber = "";
                        objProduct.Specification = dgvInventory.Rows[i].Cells["ProductDetails"].FormattedValue.ToString();

                        // Only a positive return from SaveBatch writes the barcode and batch ID
                        // back into the row and marks it with IsNewRow "0". Auto-summary is
                        // switched off while these cells change.
                        if (objProduct.SaveBatch() > 0)
                        {
                            dgvInventory.ShowAutoSummary = false;
                            dgvInventory.Rows[i].Cells["BatchNo"].Value = objProduct.AutoBarcode.ToString();
                            dgvInventory.Rows[i].Cells["ProductBatchID"].Value = objProduct.ProductBatchID.ToString();
                            dgvInventory.Rows[i].Cells["IsNewRow"].Value = "0";
                            dgvInventory.ShowAutoSummary = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Recalculates one row. Passing -1 means the current row. Example with rate 50, qty 4, 10%
        /// discount and 15% tax: gross is 200, discount 20, TotalAmt 180, tax 27, Amount 207. Any
        /// exception ends the method with no message, and cells written before it keep their new
        /// values.
        /// </summary>
        private void CalculateRowAmount(int Current_Row = -1)
        {
            double UnitPrice, Qty, Grossamt, DiscAmt, DiscAmtPerc, TaxAmt, TaxRate, TotalAmt, NetAmt,
                   DiscAmt1, DiscAmt2, DiscAmt3, DiscAmt4, DiscAmt5, Dis1AmtPerc, Dis2AmtPerc, Dis3AmtPerc, Dis4AmtPerc, Dis5AmtPerc;
            Dis1AmtPerc = Dis2AmtPerc = Dis3AmtPerc = Dis4AmtPerc = Dis5AmtPerc =
            DiscAmt1 = DiscAmt2 = DiscAmt3 = DiscAmt4 = DiscAmt5 = 0;


            UnitPrice = Qty = Grossamt = DiscAmt = DiscAmtPerc = TaxAmt = TaxRate = TotalAmt = NetAmt = 0;

            try
            {
                if (Current_Row == -1)
                    Current_Row = dgvInventory.CurrentRow.Index;

                // A row with no product is left untouched, so none of its cells are recalculated.
                if (dgvInventory.Rows[Current_Row].Cells["ProductID"].Value == null || dgvInventory.Rows[Current_Row].Cells["ProductID"].Value == "")
                {
                    return;
                }

                UnitPrice = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["Rate"].FormattedValue.ToString());
                Qty = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["Qty"].FormattedValue.ToString());
                Grossamt = ZenbeVia.General.Round(UnitPrice * Qty, 5);
                DiscAmt = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["DiscAmount"].FormattedValue.ToString());
                DiscAmtPerc = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["DiscntPerc"].FormattedValue.ToString());

                Dis1AmtPerc = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["Discount1Per"].FormattedValue.ToString());
                Dis2AmtPerc = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["Discount2Per"].FormattedValue.ToString());
                Dis3AmtPerc = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["Discount3Per"].FormattedValue.ToString());
                Dis4AmtPerc = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["Discount4Per"].FormattedValue.ToString());
                Dis5AmtPerc = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["Discount5Per"].FormattedValue.ToString());
                DiscAmt5 = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["Dis5Amount"].FormattedValue.ToString());

                // The percentage drives the discount amount unless the user is editing the DisRow
                // column. In the example, 10% of 200 gives 20.
                if (DiscAmtPerc > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "DisRow")
                {
                    if (DiscAmtPerc * Grossamt / 100 != DiscAmt)
                    {
                        DiscAmt = ZenbeVia.General.Round((DiscAmtPerc * Grossamt) / 100, 5);
                    }
                }
                else if (UnitPrice > 0 && (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "DisRow"))
                {
                    // While DisRow is being edited, the percentage is worked back from the
                    // existing DiscountAmount cell, so 20 on a gross of 200 gives 10.
                    DiscAmtPerc = ZenbeVia.General.Round(100 * DiscAmt / Grossamt, 5);
                }
                else
                {
                    // With no percentage, and outside the DisRow case, any typed discount amount
                    // is dropped.
                    DiscAmt = 0;
                }

                TotalAmt = Grossamt - DiscAmt;

                dgvInventory.Rows[Current_Row].Cells["DisRow"].Value = ZenbeVia.General.GetFormattedValue(TotalAmt);
                dgvInventory.Rows[Current_Row].Cells["DiscntPerc"].Value = ZenbeVia.General.GetFormattedValue(DiscAmtPerc);
                dgvInventory.Rows[Current_Row].Cells["DiscAmount"].Value = ZenbeVia.General.GetFormattedValue(DiscAmt);
                TaxRate = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["TaxRate"].FormattedValue.ToString());
                TaxAmt = ZenbeVia.General.Round(((TotalAmt * TaxRate) / 100), 4);
                // DiscAmt is reused here for a per-unit price: the rate less its discount
                // percentage plus tax on the undiscounted rate. Rate 100 with 10% discount and 15%
                // tax gives 100 - 10 + 15 = 105. That value goes into StandardRate.
                DiscAmt = ZenbeVia.General.Round(UnitPrice - (UnitPrice * DiscAmtPerc / 100) + (UnitPrice * TaxRate / 100));
                dgvInventory.Rows[Current_Row].Cells["StandardRate"].Value = ZenbeVia.General.GetFormattedValue(DiscAmt);
                dgvInventory.Rows[Current_Row].Cells["TaxAmount"].Value = ZenbeVia.General.GetFormattedValue(TaxAmt);
                NetAmt = ZenbeVia.General.Round(TotalAmt + TaxAmt);
                dgvInventory.Rows[Current_Row].Cells["GrossAmount"].Value = ZenbeVia.General.GetFormattedValue(Grossamt);
                dgvInventory.Rows[Current_Row].Cells["Amount"].Value = NetAmt.ToString(ZenbeVia.General.GetNumericFormat());

                // This block runs only in the global app, when a form type is set and the voucher
                // is not a sales order. It applies five further discounts, each a percentage of
                // TotalAmt.
                if (ZenbeVia.General.IS_APP_GLOBAL && FORMTYPE != "" && VOUCHERTYPE != "SALESORDER")
                {
                    // While Dis4Amount is being edited, the typed amount becomes a percentage
                    // rounded to three places. For example, 9 on a TotalAmt of 180 gives 5.000.
                    if (TotalAmt > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Dis4Amount")
                    {
                        if (ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["Dis4Amount"].FormattedValue.ToString()) > 0)
                        {
                            double CalValue = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["Dis4Amount"].FormattedValue.ToString());
                            Dis4AmtPerc = Math.Round((CalValue * 100) / TotalAmt, 3);
                            dgvInventory.Rows[Current_Row].Cells["Discount4Per"].Value = Dis4AmtPerc.ToString("0.000");
                        }
                    }
                    DiscAmt1 = TotalAmt * Dis1AmtPerc / 100;
                    DiscAmt2 = TotalAmt * Dis2AmtPerc / 100;
                    DiscAmt3 = TotalAmt * Dis3AmtPerc / 100;
                    DiscAmt4 = TotalAmt * Dis4AmtPerc / 100;

                    // Discount 5 works like the main discount. The percentage drives the amount
                    // unless the DisAmount5Per column is being edited; in that case the amount
                    // read from Dis5Amount sets the percentage. With neither, both are zeroed.
                    if (Dis5AmtPerc > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "DisAmount5Per")
                    {
                        DiscAmt5 = TotalAmt * Dis5AmtPerc / 100;
                    }
                    else if (TotalAmt > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "DisAmount5Per")
                    {
                        Dis5AmtPerc = DiscAmt5 * 100 / TotalAmt;
                    }
                    else
                    {
                        DiscAmt5 = 0;
                        Dis5AmtPerc = 0;
                    }
                    // These extra discount amounts are subtracted from TotalAmt, and this replaces the
                    // Amount written above. Tax is not included in this Amount.
                    NetAmt = TotalAmt - DiscAmt1 - DiscAmt2 - DiscAmt3 - DiscAmt5 - DiscAmt4;
                    dgvInventory.Rows[Current_Row].Cells["Dis1Amount"].Value = DiscAmt1.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["Dis2Amount"].Value = DiscAmt2.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["Dis3Amount"].Value = DiscAmt3.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["Dis4Amount"].Value = DiscAmt4.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["Dis5Amount"].Value = DiscAmt5.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["Discount5Per"].Value = Dis5AmtPerc.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["Amount"].Value = NetAmt.ToString(ZenbeVia.General.GetNumericFormat());


                }

                // The margin is recalculated only after the row's amounts have been written.
                CalculateMarginPerRow();
                // SP is read back from StandardRate, and DiscAmt still holds the per-unit value
                // set above, not the discount. PaymentAmt is qty times their difference, or "0.00"
                // when SP is not positive.
                double SP = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["StandardRate"].FormattedValue.ToString());
                if (SP > 0)
                    dgvInventory.Rows[Current_Row].Cells["PaymentAmt"].Value = (Qty * (SP - DiscAmt)).ToString(ZenbeVia.General.GetNumericFormat());
                else
                    dgvInventory.Rows[Current_Row].Cells["PaymentAmt"].Value = "0.00";

                // Auto-summary is switched on only long enough to recompute the column summaries
                // before CalculateTotal runs, and it is left off afterwards.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                dgvInventory.ShowAutoSummary = false;
                CalculateTotal();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Estimates the VAT contained in the bill discount, using the highest tax rate among the
        /// filled rows. For a discount of 115 at a top rate of 15, the result is 115 - 115 / 1.15 =
        /// 15. The result is capped at the gross amount summary.
        /// </summary>
        private decimal GetDiscountVatAmount()
        {
            decimal retTaxVatAmountSumwrtDiscount = 0;
            decimal retTaxTotalAmountSumwrtDiscount = 0;
            decimal subTotalTaxPerRatewrtDiscount = 0;
            decimal valueTaxTotalAmountSumwrtDiscount = 0;
            retTaxTotalAmountSumwrtDiscount = ZenbeVia.General.ValDecimal(dgvInventory.GetSummaryValue(InventoryGlobalConstFix.ColFun.GrdSummaryCol_Sum_Gross_Amount));
            // The leading "0" lets an empty discount box parse as zero, and "12.5" becomes
            // "012.5". A discount of zero or less returns 0 before any row is read.
            valueTaxTotalAmountSumwrtDiscount = Convert.ToDecimal("0" + this.txtBillDiscount.Text);

            if (valueTaxTotalAmountSumwrtDiscount <= 0) return 0;

            try
            {
                // Only rows before FirstFreeRow are scanned. If a TaxRate cell fails to convert,
                // the scan stops and keeps the highest rate found so far.
                for (int currRow = 0; currRow < dgvInventory.FirstFreeRow; currRow++)
                {
                    if (Convert.ToDecimal(dgvInventory.Rows[currRow].Cells["TaxRate"].Value) > subTotalTaxPerRatewrtDiscount)
                    {
                        subTotalTaxPerRatewrtDiscount = Convert.ToDecimal(dgvInventory.Rows[currRow].Cells["TaxRate"].Value);
                    }
                }
            }
            catch (Exception ex) { }

            retTaxVatAmountSumwrtDiscount = valueTaxTotalAmountSumwrtDiscount - ((valueTaxTotalAmountSumwrtDiscount) / ((decimal)1 + (subTotalTaxPerRatewrtDiscount / 100)));
            if (retTaxVatAmountSumwrtDiscount > retTaxTotalAmountSumwrtDiscount)
            {
                retTaxVatAmountSumwrtDiscount = retTaxTotalAmountSumwrtDiscount;
            }
            return retTaxVatAmountSumwrtDiscount;
        }
    }
}
